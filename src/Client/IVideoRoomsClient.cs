using RenneVik.Client;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// 视频会议访问客户端接口
/// </summary>
[Description("VideoRooms访问客户端类")]
public interface IVideoRoomsClient : ISetClient<SetVideoRoomsRequest>
{
    /// <summary>
    /// 获取VideoRooms分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取VideoRooms分页列表")]
    Task<IPagedList<VideoRoomsItemResponse>> PageAsync(PageVideoRoomsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取VideoRooms列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取VideoRooms列表")]
    Task<IEnumerable<VideoRoomsItemResponse>> GetListAsync(ListVideoRoomsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条VideoRooms对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条VideoRooms对象实例")]
    Task<VideoRoomsResponse> GetAsync(KeyVideoRoomsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步SetAsync(新增+修改)
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task<bool> SyncAsync(SyncRequest<SetVideoRoomsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除VideoRooms
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除VideoRooms")]
    Task<bool> DeleteAsync(KeyVideoRoomsRequest request, CancellationToken cancellationToken = default);
}
