using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信订阅服务接口
/// </summary>
[Description("短信订阅服务接口")]
public interface ISmsSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置短信服务
    /// </summary>
    /// <param name="request">短信设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetSmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步短信服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetSmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信服务
    /// </summary>
    /// <param name="request">短信键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeySmsRequest request, CancellationToken cancellationToken = default);
}
