using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息接收者服务接口
/// </summary>
[Description("AmsReceivers服务接口")]
public interface IAmsReceiversService : IService, ITransient
{
    /// <summary>
    /// 获取AmsReceivers分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取AmsReceivers分页列表")]
    Task<IPagedList<AmsReceiversItemResponse>> PageAsync(PageAmsReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取AmsReceivers列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取AmsReceivers列表")]
    Task<IEnumerable<AmsReceiversItemResponse>> GetListAsync(ListAmsReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条AmsReceivers对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条AmsReceivers对象实例")]
    Task<AmsReceiversResponse> GetAsync(KeyAmsReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置AmsReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置AmsReceivers")]
    Task<bool> SetAsync(SetAmsReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步AmsReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步AmsReceivers")]
    Task<bool> SyncAsync(SyncRequest<SetAmsReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除AmsReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除AmsReceivers")]
    Task<bool> DeleteAsync(KeyAmsReceiversRequest request, CancellationToken cancellationToken = default);
}
