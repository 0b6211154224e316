using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// Notifications 服务
/// </summary>
public class NotificationsService(PushMessageDbContext db)
    : RecordService<NotificationsResponse, NotificationsItemResponse, SetNotificationsRequest, KeyNotificationsRequest, PageNotificationsRequest, ListNotificationsRequest>(db), INotificationsService
{
}
