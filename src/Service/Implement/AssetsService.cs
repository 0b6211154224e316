using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// Assets 服务
/// </summary>
public class AssetsService(PushMessageDbContext db)
    : RecordService<AssetsResponse, AssetsItemResponse, SetAssetsRequest, KeyAssetsRequest, PageAssetsRequest, ListAssetsRequest>(db), IAssetsService
{
}
