using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// Ams 服务
/// </summary>
public class AmsService(PushMessageDbContext db)
    : RecordService<AmsResponse, AmsItemResponse, SetAmsRequest, KeyAmsRequest, PageAmsRequest, ListAmsRequest>(db), IAmsService
{
}
