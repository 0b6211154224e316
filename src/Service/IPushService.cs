using Furion.DependencyInjection;
using RenneVik.Enums;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 推送策略服务接口
/// </summary>
public interface IPushService : IScoped
{
    /// <summary>
    /// 单推 - 推送到指定设备
    /// </summary>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> SendAsync(UnifiedPushMessage message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 组推 - 推送到标签/频道（推送管理后台中的群推）
    /// </summary>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> SendTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 全推 - 推送到所有匹配设备（app）
    /// </summary>
    /// <param name="message">推送消息</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>推送结果</returns>
    Task<PushResult> SendBroadcastAsync(UnifiedPushMessage message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 支持的平台
    /// </summary>
    PushPlatform Platform { get; }
}
