using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 通知类型服务接口
/// </summary>
[Description("通知类型服务接口")]
public interface INotificationTypeService : IService
{
    /// <summary>
    /// 获取通知类型分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>通知类型分页列表</returns>
    [DisplayName("获取通知类型分页列表")]
    Task<IPagedList<NotificationTypeItemResponse>> PageAsync(PageNotificationTypeRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取通知类型列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>通知类型集合</returns>
    [DisplayName("获取通知类型列表")]
    Task<IEnumerable<NotificationTypeItemResponse>> GetListAsync(ListNotificationTypeRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条通知类型对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>通知类型响应</returns>
    [DisplayName("获取单条通知类型对象实例")]
    Task<NotificationTypeResponse> GetAsync(KeyNotificationTypeRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置通知类型
    /// </summary>
    /// <param name="request">通知类型设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置通知类型")]
    Task<bool> SetAsync(SetNotificationTypeRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步通知类型
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步通知类型")]
    Task<bool> SyncAsync(SyncRequest<SetNotificationTypeRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除通知类型
    /// </summary>
    /// <param name="request">通知类型键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除通知类型")]
    Task<bool> DeleteAsync(KeyNotificationTypeRequest request, CancellationToken cancellationToken = default);
}
