using DotNetCore.CAP;
using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 用户账号客户端关系订阅服务接口
/// </summary>
[Description("用户账号客户端关系订阅服务接口")]
public interface IAccountClientSubscriberService : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 设置用户账号客户端关系
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SetAsync(SetAccountClientRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步用户账号客户端关系
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task SyncAsync(SyncRequest<SetAccountClientRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除用户账号客户端关系
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task DeleteAsync(KeyAccountClientRequest request, CancellationToken cancellationToken = default);
}
