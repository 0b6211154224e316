using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 账户资产变更日志服务接口
/// </summary>
[Description("账户资产变更日志服务接口")]
public interface IAssetChangeLogsService : IService, ITransient
{
    /// <summary>
    /// 获取账户资产变更日志分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取账户资产变更日志分页列表")]
    Task<IPagedList<AssetChangeLogsItemResponse>> PageAsync(PageAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取账户资产变更日志列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取账户资产变更日志列表")]
    Task<IEnumerable<AssetChangeLogsItemResponse>> GetListAsync(ListAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条账户资产变更日志对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条账户资产变更日志对象实例")]
    Task<AssetChangeLogsResponse> GetAsync(KeyAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置账户资产变更日志
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置账户资产变更日志")]
    Task<bool> SetAsync(SetAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步账户资产变更日志
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步账户资产变更日志")]
    Task<bool> SyncAsync(SyncRequest<SetAssetChangeLogsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除账户资产变更日志
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除账户资产变更日志")]
    Task<bool> DeleteAsync(KeyAssetChangeLogsRequest request, CancellationToken cancellationToken = default);
}
