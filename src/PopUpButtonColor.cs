/*
 * Lists the three colours a pop-up button can be given.
 */
using UnityEngine;

public enum PopUpButtonColor
{
    RED,
    GREEN,
    YELLOW
}
