using RenneVik.Client;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// 视频会议受邀者访问客户端接口
/// </summary>
[Description("VideoRoomReceivers访问客户端类")]
public interface IVideoRoomReceiversClient : ISetClient<SetVideoRoomReceiversRequest>
{
    /// <summary>
    /// 获取VideoRoomReceivers分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取VideoRoomReceivers分页列表")]
    Task<IPagedList<VideoRoomReceiversItemResponse>> PageAsync(PageVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取VideoRoomReceivers列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取VideoRoomReceivers列表")]
    Task<IEnumerable<VideoRoomReceiversItemResponse>> GetListAsync(ListVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条VideoRoomReceivers对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条VideoRoomReceivers对象实例")]
    Task<VideoRoomReceiversResponse> GetAsync(KeyVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步SetAsync(新增+修改)
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task<bool> SyncAsync(SyncRequest<SetVideoRoomReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除VideoRoomReceivers
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除VideoRoomReceivers")]
    Task<bool> DeleteAsync(KeyVideoRoomReceiversRequest request, CancellationToken cancellationToken = default);
}
