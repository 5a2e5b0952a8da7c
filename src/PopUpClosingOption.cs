using UnityEngine;
using System;

/// <summary>
/// Each option is a single bit, so they combine. For example, TAP_CLOSE_BUTTON | TIME_OUT is 17.
/// </summary>
[Flags]
public enum PopUpClosingOption
{
    TAP_CLOSE_BUTTON = (1 << 0),  //1 << 0 shift 0 bits to left
    TAP_POPUP = (1 << 1),         //1 << 1 shift 1 bit to left
    TAP_OUTSIDE_POPUP = (1 << 2), //1 << 2 shift 2 bits to left
    TAP_DECISION_BUTTONS = (1 << 3), //1 << 3 shift 3 bits to left
    TIME_OUT = (1 << 4)           //1 << 4 shift 4 bits to left
}
