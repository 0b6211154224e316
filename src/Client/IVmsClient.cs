using RenneVik.Client;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// 语音通话访问客户端接口
/// </summary>
[Description("语音通话访问客户端类")]
public interface IVmsClient : ISetClient<SetVmsRequest>
{
    /// <summary>
    /// 获取语音通话分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取语音通话分页列表")]
    Task<IPagedList<VmsItemResponse>> PageAsync(PageVmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取语音通话列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取语音通话列表")]
    Task<IEnumerable<VmsItemResponse>> GetListAsync(ListVmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条语音通话对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条语音通话对象实例")]
    Task<VmsResponse> GetAsync(KeyVmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步SetAsync(新增+修改)
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    Task<bool> SyncAsync(SyncRequest<SetVmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除语音通话
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除语音通话")]
    Task<bool> DeleteAsync(KeyVmsRequest request, CancellationToken cancellationToken = default);
}
