using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 站内通知服务接口
/// </summary>
[Description("站内通知服务接口")]
public interface INotificationsService : IService
{
    /// <summary>
    /// 获取站内通知分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>站内通知分页列表</returns>
    [DisplayName("获取站内通知分页列表")]
    Task<IPagedList<NotificationsItemResponse>> PageAsync(PageNotificationsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取站内通知列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>站内通知集合</returns>
    [DisplayName("获取站内通知列表")]
    Task<IEnumerable<NotificationsItemResponse>> GetListAsync(ListNotificationsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条站内通知对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>站内通知响应</returns>
    [DisplayName("获取单条站内通知对象实例")]
    Task<NotificationsResponse> GetAsync(KeyNotificationsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置站内通知
    /// </summary>
    /// <param name="request">站内通知设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置站内通知")]
    Task<bool> SetAsync(SetNotificationsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步站内通知
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步站内通知")]
    Task<bool> SyncAsync(SyncRequest<SetNotificationsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除站内通知
    /// </summary>
    /// <param name="request">站内通知键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除站内通知")]
    Task<bool> DeleteAsync(KeyNotificationsRequest request, CancellationToken cancellationToken = default);
}
