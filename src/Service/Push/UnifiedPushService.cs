namespace RenneVik.PushMessage.Service;

/// <summary>
/// 厂商推送管理服务：按平台选出推送策略
/// </summary>
public class UnifiedPushService(IEnumerable<IPushService> pushServices) : IUnifiedPushService
{
    public Task<PushResult> SendAsync(PushPlatform platform, UnifiedPushMessage message, CancellationToken cancellationToken = default) =>
        PushAsync(platform, service => service.SendAsync(message, cancellationToken));

    public Task<PushResult> SendBatchAsync(PushPlatform platform, UnifiedPushMessage message, CancellationToken cancellationToken = default) =>
        PushAsync(platform, service => service.SendAsync(message, cancellationToken));

    public Task<PushResult> SendToTopicAsync(PushPlatform platform, string topic, UnifiedPushMessage message, CancellationToken cancellationToken = default)
    {
        message.Topic = topic;
        return PushAsync(platform, service => service.SendTopicAsync(message, cancellationToken));
    }

    public Task<PushResult> BroadcastAsync(PushPlatform platform, UnifiedPushMessage message, CancellationToken cancellationToken = default) =>
        PushAsync(platform, service => service.SendBroadcastAsync(message, cancellationToken));

    private Task<PushResult> PushAsync(PushPlatform platform, Func<IPushService, Task<PushResult>> push)
    {
        var service = pushServices.FirstOrDefault(s => s.Platform == platform);
        return service == null ? Task.FromResult(PushResult.Fail($"{platform} 没有推送策略")) : push(service);
    }
}
