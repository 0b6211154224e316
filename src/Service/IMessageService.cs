/*
 * Declares a transient push-service contract: sends target devices or users and return a
 * PushResult, clients can be bound, and a lookup returns type links.
 */
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息推送接口
/// </summary>
public interface IMessageService : IService, ITransient
{
    Task<PushResult> SendAsync(SendMessageByDeviceRequest request, CancellationToken cancellationToken = default);

    Task<PushResult> SendAsync(SendMessageByUserRequest request, CancellationToken cancellationToken = default);

    Task<bool> BindClientAsync(string clientId, CancellationToken cancellationToken = default);

    Task<bool> BindClientAsync(BindClientRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// When omitted, type defaults to 0; results are integer-keyed string pairs.
    /// </summary>
    Task<IEnumerable<KeyValue<int, string>>> GetTypeLinkAsync(int type = 0, CancellationToken cancellationToken = default);
}
