using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRoomReceivers服务接口
/// </summary>
[Description("VideoRoomReceivers服务接口")]
public interface IVideoRoomReceiversService : IService
{
    /// <summary>
    /// 获取VideoRoomReceivers分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>VideoRoomReceivers分页列表</returns>
    [DisplayName("获取VideoRoomReceivers分页列表")]
    Task<IPagedList<VideoRoomReceiversItemResponse>> PageAsync(PageVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取VideoRoomReceivers列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>VideoRoomReceivers集合</returns>
    [DisplayName("获取VideoRoomReceivers列表")]
    Task<IEnumerable<VideoRoomReceiversItemResponse>> GetListAsync(ListVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条VideoRoomReceivers对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>VideoRoomReceivers响应</returns>
    [DisplayName("获取单条VideoRoomReceivers对象实例")]
    Task<VideoRoomReceiversResponse> GetAsync(KeyVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置VideoRoomReceivers
    /// </summary>
    /// <param name="request">VideoRoomReceivers设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置VideoRoomReceivers")]
    Task<bool> SetAsync(SetVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步VideoRoomReceivers
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步VideoRoomReceivers")]
    Task<bool> SyncAsync(SyncRequest<SetVideoRoomReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除VideoRoomReceivers
    /// </summary>
    /// <param name="request">VideoRoomReceivers键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除VideoRoomReceivers")]
    Task<bool> DeleteAsync(KeyVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
}
