namespace RenneVik.PushMessage.Service;

/// <summary>
/// Vms 订阅服务
/// </summary>
public class VmsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetVmsRequest, KeyVmsRequest>(scopeFactory), IVmsSubscriberService
{
}
