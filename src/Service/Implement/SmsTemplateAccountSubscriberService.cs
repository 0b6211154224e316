namespace RenneVik.PushMessage.Service;

/// <summary>
/// SmsTemplateAccount 订阅服务
/// </summary>
public class SmsTemplateAccountSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetSmsTemplateAccountRequest, KeySmsTemplateAccountRequest>(scopeFactory), ISmsTemplateAccountSubscriberService
{
}
