using UnityEngine;

/// <summary>
/// Base of every pop-up's dressing.
/// </summary>
public class PopUpDressing : MonoBehaviour
{
}
