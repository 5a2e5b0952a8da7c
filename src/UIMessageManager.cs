using System;

/// <summary>
/// Hands each UI message to every listener of OnMessage.
/// </summary>
public class UIMessageManager
{
    public event Action<UIMessages> OnMessage;

    public void Send(UIMessages a_message)
    {
        OnMessage?.Invoke(a_message);
    }
}
