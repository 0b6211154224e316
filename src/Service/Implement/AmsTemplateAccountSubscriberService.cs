namespace RenneVik.PushMessage.Service;

/// <summary>
/// AmsTemplateAccount 订阅服务
/// </summary>
public class AmsTemplateAccountSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAmsTemplateAccountRequest, KeyAmsTemplateAccountRequest>(scopeFactory), IAmsTemplateAccountSubscriberService
{
}
