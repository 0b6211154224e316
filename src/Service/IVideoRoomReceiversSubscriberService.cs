using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRoomReceivers订阅服务接口
/// </summary>
[Description("VideoRoomReceivers订阅服务接口")]
public interface IVideoRoomReceiversSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置VideoRoomReceivers服务
    /// </summary>
    /// <param name="request">VideoRoomReceivers设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步VideoRoomReceivers服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetVideoRoomReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除VideoRoomReceivers服务
    /// </summary>
    /// <param name="request">VideoRoomReceivers键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeyVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
}
