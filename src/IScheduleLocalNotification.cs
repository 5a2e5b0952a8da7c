/// <summary>
/// Contract for handing a LocalNotification over to be scheduled on the device.
/// </summary>
public interface IScheduleLocalNotification
{
    void ScheduleLocalNotification(LocalNotification notification);
}
