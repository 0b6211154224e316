namespace RenneVik.PushMessage.Service;

/// <summary>
/// Ams 订阅服务
/// </summary>
public class AmsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAmsRequest, KeyAmsRequest>(scopeFactory), IAmsSubscriberService
{
}
