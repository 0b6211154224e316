using DotNetCore.CAP;
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息接收者订阅服务接口
/// </summary>
[Description("AmsReceivers订阅服务接口")]
public interface IAmsReceiversSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置AmsReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SetAsync(SetAmsReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步AmsReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetAmsReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除AmsReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task DeleteAsync(KeyAmsReceiversRequest request, CancellationToken cancellationToken = default);
}
