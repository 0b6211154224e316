using RenneVik.Enums;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 厂商推送管理服务接口
/// </summary>
public interface IUnifiedPushService
{
    /// <summary>
    /// 发送单个推送消息到指定设备
    /// </summary>
    /// <param name="platform">目标推送平台</param>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> SendAsync(PushPlatform platform, UnifiedPushMessage message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 发送批量推送消息
    /// </summary>
    /// <param name="platform">目标推送平台</param>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> SendBatchAsync(PushPlatform platform, UnifiedPushMessage message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 推送到厂商标签/频道
    /// </summary>
    /// <param name="platform">目标推送平台</param>
    /// <param name="topic">标签/频道</param>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> SendToTopicAsync(PushPlatform platform, string topic, UnifiedPushMessage message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 广播推送 - 所有在线设备
    /// </summary>
    /// <param name="platform">目标推送平台</param>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> BroadcastAsync(PushPlatform platform, UnifiedPushMessage message, CancellationToken cancellationToken = default);
}
