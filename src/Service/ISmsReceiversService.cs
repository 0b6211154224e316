using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信接收者服务接口
/// </summary>
[Description("短信接收者服务接口")]
public interface ISmsReceiversService : IService
{
    /// <summary>
    /// 获取短信接收者分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信接收者分页列表</returns>
    [DisplayName("获取短信接收者分页列表")]
    Task<IPagedList<SmsReceiversItemResponse>> PageAsync(PageSmsReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取短信接收者列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信接收者集合</returns>
    [DisplayName("获取短信接收者列表")]
    Task<IEnumerable<SmsReceiversItemResponse>> GetListAsync(ListSmsReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条短信接收者对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信接收者响应</returns>
    [DisplayName("获取单条短信接收者对象实例")]
    Task<SmsReceiversResponse> GetAsync(KeySmsReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置短信接收者
    /// </summary>
    /// <param name="request">短信接收者设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置短信接收者")]
    Task<bool> SetAsync(SetSmsReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步短信接收者
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步短信接收者")]
    Task<bool> SyncAsync(SyncRequest<SetSmsReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信接收者
    /// </summary>
    /// <param name="request">短信接收者键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除短信接收者")]
    Task<bool> DeleteAsync(KeySmsReceiversRequest request, CancellationToken cancellationToken = default);
}
