using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsReceivers 服务
/// </summary>
public class SmsReceiversService(PushMessageDbContext db)
    : RecordService<SmsReceiversResponse, SmsReceiversItemResponse, SetSmsReceiversRequest, KeySmsReceiversRequest, PageSmsReceiversRequest, ListSmsReceiversRequest>(db), ISmsReceiversService
{
}
