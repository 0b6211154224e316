using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 通知类型订阅服务接口
/// </summary>
[Description("通知类型订阅服务接口")]
public interface INotificationTypeSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置通知类型服务
    /// </summary>
    /// <param name="request">通知类型设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetNotificationTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步通知类型服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetNotificationTypeRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除通知类型服务
    /// </summary>
    /// <param name="request">通知类型键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeyNotificationTypeRequest request, CancellationToken cancellationToken = default);
}
