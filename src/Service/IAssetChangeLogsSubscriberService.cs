using DotNetCore.CAP;
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 账户资产变更日志订阅服务接口
/// </summary>
[Description("账户资产变更日志订阅服务接口")]
public interface IAssetChangeLogsSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置账户资产变更日志
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SetAsync(SetAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步账户资产变更日志
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetAssetChangeLogsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除账户资产变更日志
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task DeleteAsync(KeyAssetChangeLogsRequest request, CancellationToken cancellationToken = default);
}
