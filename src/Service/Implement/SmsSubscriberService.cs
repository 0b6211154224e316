namespace RenneVik.PushMessage.Service;

/// <summary>
/// Sms 订阅服务
/// </summary>
public class SmsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetSmsRequest, KeySmsRequest>(scopeFactory), ISmsSubscriberService
{
}
