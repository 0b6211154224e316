using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// AmsTemplates 服务
/// </summary>
public class AmsTemplatesService(PushMessageDbContext db)
    : RecordService<AmsTemplatesResponse, AmsTemplatesItemResponse, SetAmsTemplatesRequest, KeyAmsTemplatesRequest, PageAmsTemplatesRequest, ListAmsTemplatesRequest>(db), IAmsTemplatesService
{
}
