using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息服务接口
/// </summary>
[Description("Ams服务接口")]
public interface IAmsService : IService, ITransient
{
    /// <summary>
    /// 获取Ams分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取Ams分页列表")]
    Task<IPagedList<AmsItemResponse>> PageAsync(PageAmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取Ams列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取Ams列表")]
    Task<IEnumerable<AmsItemResponse>> GetListAsync(ListAmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条Ams对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条Ams对象实例")]
    Task<AmsResponse> GetAsync(KeyAmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置Ams
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置Ams")]
    Task<bool> SetAsync(SetAmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步Ams
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步Ams")]
    Task<bool> SyncAsync(SyncRequest<SetAmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除Ams
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除Ams")]
    Task<bool> DeleteAsync(KeyAmsRequest request, CancellationToken cancellationToken = default);
}
