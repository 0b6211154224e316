using RenneVik.Client;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// 短信模板访问客户端接口
/// </summary>
[Description("短信模板访问客户端类")]
public interface ISmsTemplatesClient : ISetClient<SetSmsTemplatesRequest>
{
    /// <summary>
    /// 获取短信模板分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取短信模板分页列表")]
    Task<IPagedList<SmsTemplatesItemResponse>> PageAsync(PageSmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取短信模板列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取短信模板列表")]
    Task<IEnumerable<SmsTemplatesItemResponse>> GetListAsync(ListSmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条短信模板对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条短信模板对象实例")]
    Task<SmsTemplatesResponse> GetAsync(KeySmsTemplatesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步SetAsync(新增+修改)
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task<bool> SyncAsync(SyncRequest<SetSmsTemplatesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信模板
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除短信模板")]
    Task<bool> DeleteAsync(KeySmsTemplatesRequest request, CancellationToken cancellationToken = default);
}
