namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsReceivers 订阅服务
/// </summary>
public class SmsReceiversSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetSmsReceiversRequest, KeySmsReceiversRequest>(scopeFactory), ISmsReceiversSubscriberService
{
}
