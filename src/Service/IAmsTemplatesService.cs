using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息模板服务接口
/// </summary>
[Description("AmsTemplates服务接口")]
public interface IAmsTemplatesService : IService, ITransient
{
    /// <summary>
    /// 获取AmsTemplates分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取AmsTemplates分页列表")]
    Task<IPagedList<AmsTemplatesItemResponse>> PageAsync(PageAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取AmsTemplates列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取AmsTemplates列表")]
    Task<IEnumerable<AmsTemplatesItemResponse>> GetListAsync(ListAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条AmsTemplates对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条AmsTemplates对象实例")]
    Task<AmsTemplatesResponse> GetAsync(KeyAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置AmsTemplates
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置AmsTemplates")]
    Task<bool> SetAsync(SetAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步AmsTemplates
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步AmsTemplates")]
    Task<bool> SyncAsync(SyncRequest<SetAmsTemplatesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除AmsTemplates
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除AmsTemplates")]
    Task<bool> DeleteAsync(KeyAmsTemplatesRequest request, CancellationToken cancellationToken = default);
}
