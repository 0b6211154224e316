using DotNetCore.CAP;
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息模板订阅服务接口
/// </summary>
[Description("AmsTemplates订阅服务接口")]
public interface IAmsTemplatesSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置AmsTemplates
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SetAsync(SetAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步AmsTemplates
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetAmsTemplatesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除AmsTemplates
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task DeleteAsync(KeyAmsTemplatesRequest request, CancellationToken cancellationToken = default);
}
