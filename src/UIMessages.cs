/// <summary>
/// Messages the UI sends to its listeners.
/// </summary>
public enum UIMessages
{
    REFRESH_CURRENCY_UI
}
