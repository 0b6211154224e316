using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信服务接口
/// </summary>
[Description("短信服务接口")]
public interface ISmsService : IService
{
    /// <summary>
    /// 获取短信分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信分页列表</returns>
    [DisplayName("获取短信分页列表")]
    Task<IPagedList<SmsItemResponse>> PageAsync(PageSmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取短信列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信集合</returns>
    [DisplayName("获取短信列表")]
    Task<IEnumerable<SmsItemResponse>> GetListAsync(ListSmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条短信对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信响应</returns>
    [DisplayName("获取单条短信对象实例")]
    Task<SmsResponse> GetAsync(KeySmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置短信
    /// </summary>
    /// <param name="request">短信设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置短信")]
    Task<bool> SetAsync(SetSmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步短信
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步短信")]
    Task<bool> SyncAsync(SyncRequest<SetSmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信
    /// </summary>
    /// <param name="request">短信键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除短信")]
    Task<bool> DeleteAsync(KeySmsRequest request, CancellationToken cancellationToken = default);
}
