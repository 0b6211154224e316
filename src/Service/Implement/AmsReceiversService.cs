using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// AmsReceivers 服务
/// </summary>
public class AmsReceiversService(PushMessageDbContext db)
    : RecordService<AmsReceiversResponse, AmsReceiversItemResponse, SetAmsReceiversRequest, KeyAmsReceiversRequest, PageAmsReceiversRequest, ListAmsReceiversRequest>(db), IAmsReceiversService
{
}
