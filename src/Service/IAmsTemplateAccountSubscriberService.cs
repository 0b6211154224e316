using DotNetCore.CAP;
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息模板订阅服务接口
/// </summary>
[Description("AmsTemplateAccount订阅服务接口")]
public interface IAmsTemplateAccountSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置AmsTemplateAccount
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SetAsync(SetAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步AmsTemplateAccount
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetAmsTemplateAccountRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除AmsTemplateAccount
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task DeleteAsync(KeyAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
}
