/*
 * Extends IClient with message sending and client binding. SendAsync overloads choose device or
 * user targeting by request type, and BindClientAsync takes a bare client id or a
 * BindClientRequest.
 */
using RenneVik.Client;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Client
{
    public interface IMessageClient : IClient
    {
        Task<bool> SendAsync(SendMessageByDeviceRequest request, CancellationToken cancellationToken = default);
        
        Task<bool> SendAsync(SendMessageByUserRequest request, CancellationToken cancellationToken = default);
        
        Task<bool> BindClientAsync(string clientId, CancellationToken cancellationToken = default);
        
        Task<bool> BindClientAsync(BindClientRequest request, CancellationToken cancellationToken = default);
    }
}
