namespace RenneVik.PushMessage.Service;

/// <summary>
/// AmsReceivers 订阅服务
/// </summary>
public class AmsReceiversSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAmsReceiversRequest, KeyAmsReceiversRequest>(scopeFactory), IAmsReceiversSubscriberService
{
}
