namespace RenneVik.PushMessage.Service;

/// <summary>
/// Assets 订阅服务
/// </summary>
public class AssetsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAssetsRequest, KeyAssetsRequest>(scopeFactory), IAssetsSubscriberService
{
}
