using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 账户资产服务接口
/// </summary>
[Description("账户资产服务接口")]
public interface IAssetsService : IService, ITransient
{
    /// <summary>
    /// 获取账户资产分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取账户资产分页列表")]
    Task<IPagedList<AssetsItemResponse>> PageAsync(PageAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取账户资产列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取账户资产列表")]
    Task<IEnumerable<AssetsItemResponse>> GetListAsync(ListAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条账户资产对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条账户资产对象实例")]
    Task<AssetsResponse> GetAsync(KeyAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置账户资产
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置账户资产")]
    Task<bool> SetAsync(SetAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步账户资产
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步账户资产")]
    Task<bool> SyncAsync(SyncRequest<SetAssetsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除账户资产
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除账户资产")]
    Task<bool> DeleteAsync(KeyAssetsRequest request, CancellationToken cancellationToken = default);
}
