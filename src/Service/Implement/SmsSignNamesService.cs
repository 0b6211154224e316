using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsSignNames 服务
/// </summary>
public class SmsSignNamesService(PushMessageDbContext db)
    : RecordService<SmsSignNamesResponse, SmsSignNamesItemResponse, SetSmsSignNamesRequest, KeySmsSignNamesRequest, PageSmsSignNamesRequest, ListSmsSignNamesRequest>(db), ISmsSignNamesService
{
}
