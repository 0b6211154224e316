/*
 * Contract for a CAP event subscriber, registered as a single shared instance through ISingleton.
 * It sends messages addressed either by device or by user, and binds a client from a bare id or
 * from a request object.
 */
using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Subscriber;

/// <summary>
/// 消息服务订阅服务接口
/// </summary>
[Description("消息服务订阅服务接口")]
public interface IMessageSubscriberService : ICapSubscribe, ISingleton
{

    /// <summary>
    /// Sends a message addressed by device; callers pick the overload by passing a request type.
    /// </summary>
    Task SendAsync(SendMessageByDeviceRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Same send, but addressed by user.
    /// </summary>
    Task SendAsync(SendMessageByUserRequest request, CancellationToken cancellationToken = default);



    /// <summary>
    /// 绑定客户端
    /// </summary>
    /// <param name="clientId">客户端id</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task BindClientAsync(string clientId, CancellationToken cancellationToken = default);

    /// <summary>
    /// 绑定客户端
    /// </summary>
    /// <param name="request">绑定客户端请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task BindClientAsync(BindClientRequest request, CancellationToken cancellationToken = default);

}
