using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信模板账号对照订阅服务接口
/// </summary>
[Description("短信模板账号对照订阅服务接口")]
public interface ISmsTemplateAccountSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置短信模板账号对照服务
    /// </summary>
    /// <param name="request">短信模板账号对照设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetSmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步短信模板账号对照服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetSmsTemplateAccountRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信模板账号对照服务
    /// </summary>
    /// <param name="request">短信模板账号对照键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeySmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
}
