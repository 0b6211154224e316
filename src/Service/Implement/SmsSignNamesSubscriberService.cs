namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsSignNames 订阅服务
/// </summary>
public class SmsSignNamesSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetSmsSignNamesRequest, KeySmsSignNamesRequest>(scopeFactory), ISmsSignNamesSubscriberService
{
}
