namespace RenneVik.PushMessage.Service;

/// <summary>
/// AmsTemplates 订阅服务
/// </summary>
public class AmsTemplatesSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAmsTemplatesRequest, KeyAmsTemplatesRequest>(scopeFactory), IAmsTemplatesSubscriberService
{
}
