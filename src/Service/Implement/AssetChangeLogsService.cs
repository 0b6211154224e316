using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// AssetChangeLogs 服务
/// </summary>
public class AssetChangeLogsService(PushMessageDbContext db)
    : RecordService<AssetChangeLogsResponse, AssetChangeLogsItemResponse, SetAssetChangeLogsRequest, KeyAssetChangeLogsRequest, PageAssetChangeLogsRequest, ListAssetChangeLogsRequest>(db), IAssetChangeLogsService
{
}
