namespace RenneVik.PushMessage.Service;

/// <summary>
/// NotificationType 订阅服务
/// </summary>
public class NotificationTypeSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetNotificationTypeRequest, KeyNotificationTypeRequest>(scopeFactory), INotificationTypeSubscriberService
{
}
