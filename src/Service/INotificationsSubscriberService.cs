using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 站内通知订阅服务接口
/// </summary>
[Description("站内通知订阅服务接口")]
public interface INotificationsSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置站内通知服务
    /// </summary>
    /// <param name="request">站内通知设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetNotificationsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步站内通知服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetNotificationsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除站内通知服务
    /// </summary>
    /// <param name="request">站内通知键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeyNotificationsRequest request, CancellationToken cancellationToken = default);
}
