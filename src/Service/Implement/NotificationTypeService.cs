using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// NotificationType 服务
/// </summary>
public class NotificationTypeService(PushMessageDbContext db)
    : RecordService<NotificationTypeResponse, NotificationTypeItemResponse, SetNotificationTypeRequest, KeyNotificationTypeRequest, PageNotificationTypeRequest, ListNotificationTypeRequest>(db), INotificationTypeService
{
}
