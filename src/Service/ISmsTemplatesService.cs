using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信模板服务接口
/// </summary>
[Description("短信模板服务接口")]
public interface ISmsTemplatesService : IService
{
    /// <summary>
    /// 获取短信模板分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信模板分页列表</returns>
    [DisplayName("获取短信模板分页列表")]
    Task<IPagedList<SmsTemplatesItemResponse>> PageAsync(PageSmsTemplatesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取短信模板列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信模板集合</returns>
    [DisplayName("获取短信模板列表")]
    Task<IEnumerable<SmsTemplatesItemResponse>> GetListAsync(ListSmsTemplatesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条短信模板对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信模板响应</returns>
    [DisplayName("获取单条短信模板对象实例")]
    Task<SmsTemplatesResponse> GetAsync(KeySmsTemplatesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置短信模板
    /// </summary>
    /// <param name="request">短信模板设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置短信模板")]
    Task<bool> SetAsync(SetSmsTemplatesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步短信模板
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步短信模板")]
    Task<bool> SyncAsync(SyncRequest<SetSmsTemplatesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信模板
    /// </summary>
    /// <param name="request">短信模板键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除短信模板")]
    Task<bool> DeleteAsync(KeySmsTemplatesRequest request, CancellationToken cancellationToken = default);
}
