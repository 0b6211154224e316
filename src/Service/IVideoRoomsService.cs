using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// VideoRooms服务接口
/// </summary>
[Description("VideoRooms服务接口")]
public interface IVideoRoomsService : IService
{
    /// <summary>
    /// 获取VideoRooms分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>VideoRooms分页列表</returns>
    [DisplayName("获取VideoRooms分页列表")]
    Task<IPagedList<VideoRoomsItemResponse>> PageAsync(PageVideoRoomsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取VideoRooms列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>VideoRooms集合</returns>
    [DisplayName("获取VideoRooms列表")]
    Task<IEnumerable<VideoRoomsItemResponse>> GetListAsync(ListVideoRoomsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条VideoRooms对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>VideoRooms响应</returns>
    [DisplayName("获取单条VideoRooms对象实例")]
    Task<VideoRoomsResponse> GetAsync(KeyVideoRoomsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置VideoRooms
    /// </summary>
    /// <param name="request">VideoRooms设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置VideoRooms")]
    Task<bool> SetAsync(SetVideoRoomsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步VideoRooms
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步VideoRooms")]
    Task<bool> SyncAsync(SyncRequest<SetVideoRoomsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除VideoRooms
    /// </summary>
    /// <param name="request">VideoRooms键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除VideoRooms")]
    Task<bool> DeleteAsync(KeyVideoRoomsRequest request, CancellationToken cancellationToken = default);
}
