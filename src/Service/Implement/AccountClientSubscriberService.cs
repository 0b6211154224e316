namespace RenneVik.PushMessage.Service;

/// <summary>
/// AccountClient 订阅服务
/// </summary>
public class AccountClientSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAccountClientRequest, KeyAccountClientRequest>(scopeFactory), IAccountClientSubscriberService
{
}
