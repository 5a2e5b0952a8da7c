/// <summary>
/// Contract for checking for a local notification callback and returning the result as a string.
/// </summary>
public interface ICheckForLocalNotificationCallback
{
    string CheckForLocalNotificationCallback();
}
