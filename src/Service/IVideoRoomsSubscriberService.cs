using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRooms订阅服务接口
/// </summary>
[Description("VideoRooms订阅服务接口")]
public interface IVideoRoomsSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置VideoRooms服务
    /// </summary>
    /// <param name="request">VideoRooms设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetVideoRoomsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步VideoRooms服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetVideoRoomsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除VideoRooms服务
    /// </summary>
    /// <param name="request">VideoRooms键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeyVideoRoomsRequest request, CancellationToken cancellationToken = default);
}
