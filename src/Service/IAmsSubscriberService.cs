using DotNetCore.CAP;
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息订阅服务接口
/// </summary>
[Description("Ams订阅服务接口")]
public interface IAmsSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置Ams
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SetAsync(SetAmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步Ams
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetAmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除Ams
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task DeleteAsync(KeyAmsRequest request, CancellationToken cancellationToken = default);
}
