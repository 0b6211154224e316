using System.ComponentModel;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using RenneVik.Request;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 语音通话订阅服务接口
/// </summary>
[Description("语音通话订阅服务接口")]
public interface IVmsSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置语音通话服务
    /// </summary>
    /// <param name="request">语音通话设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SetAsync(SetVmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步语音通话服务
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task SyncAsync(SyncRequest<SetVmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除语音通话服务
    /// </summary>
    /// <param name="request">语音通话键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>异步任务</returns>
    Task DeleteAsync(KeyVmsRequest request, CancellationToken cancellationToken = default);
}
