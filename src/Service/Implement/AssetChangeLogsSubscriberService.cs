namespace RenneVik.PushMessage.Service;

/// <summary>
/// AssetChangeLogs 订阅服务
/// </summary>
public class AssetChangeLogsSubscriberService(IServiceScopeFactory scopeFactory)
    : RecordSubscriberService<SetAssetChangeLogsRequest, KeyAssetChangeLogsRequest>(scopeFactory), IAssetChangeLogsSubscriberService
{
}
