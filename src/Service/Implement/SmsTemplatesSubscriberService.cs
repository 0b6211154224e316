namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsTemplates 订阅服务
/// </summary>
public class SmsTemplatesSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetSmsTemplatesRequest, KeySmsTemplatesRequest>(scopeFactory), ISmsTemplatesSubscriberService
{
}
