using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsTemplateAccount 服务
/// </summary>
public class SmsTemplateAccountService(PushMessageDbContext db)
    : RecordService<SmsTemplateAccountResponse, SmsTemplateAccountItemResponse, SetSmsTemplateAccountRequest, KeySmsTemplateAccountRequest, PageSmsTemplateAccountRequest, ListSmsTemplateAccountRequest>(db), ISmsTemplateAccountService
{
}
