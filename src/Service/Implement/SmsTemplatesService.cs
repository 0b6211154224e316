using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsTemplates 服务
/// </summary>
public class SmsTemplatesService(PushMessageDbContext db)
    : RecordService<SmsTemplatesResponse, SmsTemplatesItemResponse, SetSmsTemplatesRequest, KeySmsTemplatesRequest, PageSmsTemplatesRequest, ListSmsTemplatesRequest>(db), ISmsTemplatesService
{
}
