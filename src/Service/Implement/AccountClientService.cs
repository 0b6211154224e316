using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// AccountClient 服务
/// </summary>
public class AccountClientService(PushMessageDbContext db)
    : RecordService<AccountClientResponse, AccountClientItemResponse, SetAccountClientRequest, KeyAccountClientRequest, PageAccountClientRequest, ListAccountClientRequest>(db), IAccountClientService
{
}
