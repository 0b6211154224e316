using RenneVik.Client;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// 用户账号客户端关系访问客户端接口
/// </summary>
[Description("用户账号客户端关系访问客户端类")]
public interface IAccountClientClient : ISetClient<SetAccountClientRequest>
{
    /// <summary>
    /// 获取用户账号客户端关系分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取用户账号客户端关系分页列表")]
    Task<IPagedList<AccountClientItemResponse>> PageAsync(PageAccountClientRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取用户账号客户端关系列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取用户账号客户端关系列表")]
    Task<IEnumerable<AccountClientItemResponse>> GetListAsync(ListAccountClientRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条用户账号客户端关系对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条用户账号客户端关系对象实例")]
    Task<AccountClientResponse> GetAsync(KeyAccountClientRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步SetAsync(新增+修改)
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task<bool> SyncAsync(SyncRequest<SetAccountClientRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除用户账号客户端关系
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除用户账号客户端关系")]
    Task<bool> DeleteAsync(KeyAccountClientRequest request, CancellationToken cancellationToken = default);
}
