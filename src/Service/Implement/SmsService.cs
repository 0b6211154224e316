using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// Sms 服务
/// </summary>
public class SmsService(PushMessageDbContext db)
    : RecordService<SmsResponse, SmsItemResponse, SetSmsRequest, KeySmsRequest, PageSmsRequest, ListSmsRequest>(db), ISmsService
{
}
