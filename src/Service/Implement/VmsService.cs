using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// Vms 服务
/// </summary>
public class VmsService(PushMessageDbContext db)
    : RecordService<VmsResponse, VmsItemResponse, SetVmsRequest, KeyVmsRequest, PageVmsRequest, ListVmsRequest>(db), IVmsService
{
}
