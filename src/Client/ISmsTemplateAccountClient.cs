using RenneVik.Client;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// 短信模板对照账号访问客户端接口
/// </summary>
[Description("短信模板账号对照访问客户端类")]
public interface ISmsTemplateAccountClient :
ISetClient<SetSmsTemplateAccountRequest>
{
    /// <summary>
    /// 获取短信模板账号对照分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取短信模板账号对照分页列表")]
    Task<IPagedList<SmsTemplateAccountItemResponse>> PageAsync(PageSmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取短信模板账号对照列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取短信模板账号对照列表")]
    Task<IEnumerable<SmsTemplateAccountItemResponse>> GetListAsync(ListSmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条短信模板账号对照对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条短信模板账号对照对象实例")]
    Task<SmsTemplateAccountResponse> GetAsync(KeySmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步SetAsync(新增+修改)
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task<bool> SyncAsync(SyncRequest<SetSmsTemplateAccountRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信模板账号对照
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除短信模板账号对照")]
    Task<bool> DeleteAsync(KeySmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
}
