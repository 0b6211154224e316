namespace RenneVik.PushMessage.Service;

/// <summary>
/// Notifications 订阅服务
/// </summary>
public class NotificationsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetNotificationsRequest, KeyNotificationsRequest>(scopeFactory), INotificationsSubscriberService
{
}
