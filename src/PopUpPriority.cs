/*
 * Ranks pop-ups by priority, with underlying values running from LOW as 0 to HIGH as 2.
 */
using UnityEngine;

public enum PopUpPriority
{
    LOW,
    MEDIUM,
    HIGH
}
