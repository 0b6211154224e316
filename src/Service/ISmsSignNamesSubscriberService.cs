using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信签名订阅服务接口
/// </summary>
[Description("短信签名订阅服务接口")]
public interface ISmsSignNamesSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置短信签名服务
    /// </summary>
    /// <param name="request">短信签名设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetSmsSignNamesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步短信签名服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetSmsSignNamesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信签名服务
    /// </summary>
    /// <param name="request">短信签名键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeySmsSignNamesRequest request, CancellationToken cancellationToken = default);
}
