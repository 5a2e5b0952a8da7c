/// <summary>
/// A local notification to schedule.
/// </summary>
public class LocalNotification
{
}
