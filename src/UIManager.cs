using UnityEngine;

/// <summary>
/// Holds what the UI works with: the game's items and its message manager.
/// </summary>
public class UIManager : MonoBehaviour
{
    public GameItemsConfig GameItemsConfig;
    public UIMessageManager UIMessageManager;
}
