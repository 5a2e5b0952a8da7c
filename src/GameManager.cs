using UnityEngine;

/// <summary>
/// The scene's one game manager, reached through Instance.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    public UIManager UIManager;

    private void Awake()
    {
        Instance = this;
    }
}
