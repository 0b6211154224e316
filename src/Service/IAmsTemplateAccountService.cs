using RenneVik.Service;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息模板服务接口
/// </summary>
[Description("AmsTemplateAccount服务接口")]
public interface IAmsTemplateAccountService : IService, ITransient
{
    /// <summary>
    /// 获取AmsTemplateAccount分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取AmsTemplateAccount分页列表")]
    Task<IPagedList<AmsTemplateAccountItemResponse>> PageAsync(PageAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取AmsTemplateAccount列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取AmsTemplateAccount列表")]
    Task<IEnumerable<AmsTemplateAccountItemResponse>> GetListAsync(ListAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条AmsTemplateAccount对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条AmsTemplateAccount对象实例")]
    Task<AmsTemplateAccountResponse> GetAsync(KeyAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置AmsTemplateAccount
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置AmsTemplateAccount")]
    Task<bool> SetAsync(SetAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步AmsTemplateAccount
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步AmsTemplateAccount")]
    Task<bool> SyncAsync(SyncRequest<SetAmsTemplateAccountRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除AmsTemplateAccount
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除AmsTemplateAccount")]
    Task<bool> DeleteAsync(KeyAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
}
