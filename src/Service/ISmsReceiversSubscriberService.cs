using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信接收者订阅服务接口
/// </summary>
[Description("短信接收者订阅服务接口")]
public interface ISmsReceiversSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置短信接收者服务
    /// </summary>
    /// <param name="request">短信接收者设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetSmsReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步短信接收者服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetSmsReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信接收者服务
    /// </summary>
    /// <param name="request">短信接收者键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeySmsReceiversRequest request, CancellationToken cancellationToken = default);
}
