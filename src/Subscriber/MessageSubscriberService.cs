/*
 * Each of the four calls creates an async scope, resolves IMessageService from it, awaits the call
 * and then disposes the scope, so the services the message service depends on are created and
 * released per message. An exception from the message service propagates to the caller once the
 * scope has been disposed.
 */
using RenneVik.PushMessage.Service;

namespace RenneVik.PushMessage.Subscriber;

/// <summary>
/// 消息服务订阅服务：把消息交给消息推送服务；本身是单例，所以每次调用在新的作用域中取消息推送服务
/// </summary>
public class MessageSubscriberService(IServiceScopeFactory scopeFactory) : IMessageSubscriberService
{
    public Task SendAsync(SendMessageByDeviceRequest request, CancellationToken cancellationToken = default) =>
        RunAsync(service => service.SendAsync(request, cancellationToken));

    public Task SendAsync(SendMessageByUserRequest request, CancellationToken cancellationToken = default) =>
        RunAsync(service => service.SendAsync(request, cancellationToken));

    public Task BindClientAsync(string clientId, CancellationToken cancellationToken = default) =>
        RunAsync(service => service.BindClientAsync(clientId, cancellationToken));

    public Task BindClientAsync(BindClientRequest request, CancellationToken cancellationToken = default) =>
        RunAsync(service => service.BindClientAsync(request, cancellationToken));

    private async Task RunAsync(Func<IMessageService, Task> action)
    {
        await using var scope = scopeFactory.CreateAsyncScope();
        // GetRequiredService throws if no IMessageService is registered.
        await action(scope.ServiceProvider.GetRequiredService<IMessageService>());
    }
}
