/// <summary>
/// Contract for cancelling a scheduled local notification by its integer id.
/// </summary>
public interface ICancelLocalNotification
{
    void CancelLocalNotification(int id);
}
