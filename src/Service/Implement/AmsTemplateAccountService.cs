using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// AmsTemplateAccount 服务
/// </summary>
public class AmsTemplateAccountService(PushMessageDbContext db)
    : RecordService<AmsTemplateAccountResponse, AmsTemplateAccountItemResponse, SetAmsTemplateAccountRequest, KeyAmsTemplateAccountRequest, PageAmsTemplateAccountRequest, ListAmsTemplateAccountRequest>(db), IAmsTemplateAccountService
{
}
