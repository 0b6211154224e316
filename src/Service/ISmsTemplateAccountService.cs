using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信模板账号对照服务接口
/// </summary>
[Description("短信模板账号对照服务接口")]
public interface ISmsTemplateAccountService : IService
{
    /// <summary>
    /// 获取短信模板账号对照分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信模板账号对照分页列表</returns>
    [DisplayName("获取短信模板账号对照分页列表")]
    Task<IPagedList<SmsTemplateAccountItemResponse>> PageAsync(PageSmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取短信模板账号对照列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信模板账号对照集合</returns>
    [DisplayName("获取短信模板账号对照列表")]
    Task<IEnumerable<SmsTemplateAccountItemResponse>> GetListAsync(ListSmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条短信模板账号对照对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信模板账号对照响应</returns>
    [DisplayName("获取单条短信模板账号对照对象实例")]
    Task<SmsTemplateAccountResponse> GetAsync(KeySmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置短信模板账号对照
    /// </summary>
    /// <param name="request">短信模板账号对照设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置短信模板账号对照")]
    Task<bool> SetAsync(SetSmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步短信模板账号对照
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步短信模板账号对照")]
    Task<bool> SyncAsync(SyncRequest<SetSmsTemplateAccountRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信模板账号对照
    /// </summary>
    /// <param name="request">短信模板账号对照键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除短信模板账号对照")]
    Task<bool> DeleteAsync(KeySmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
}
