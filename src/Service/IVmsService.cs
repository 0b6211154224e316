using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 语音通话服务接口
/// </summary>
[Description("语音通话服务接口")]
public interface IVmsService : IService
{
    /// <summary>
    /// 获取语音通话分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>语音通话分页列表</returns>
    [DisplayName("获取语音通话分页列表")]
    Task<IPagedList<VmsItemResponse>> PageAsync(PageVmsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取语音通话列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>语音通话集合</returns>
    [DisplayName("获取语音通话列表")]
    Task<IEnumerable<VmsItemResponse>> GetListAsync(ListVmsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条语音通话对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>语音通话响应</returns>
    [DisplayName("获取单条语音通话对象实例")]
    Task<VmsResponse> GetAsync(KeyVmsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置语音通话
    /// </summary>
    /// <param name="request">语音通话设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置语音通话")]
    Task<bool> SetAsync(SetVmsRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步语音通话
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步语音通话")]
    Task<bool> SyncAsync(SyncRequest<SetVmsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除语音通话
    /// </summary>
    /// <param name="request">语音通话键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除语音通话")]
    Task<bool> DeleteAsync(KeyVmsRequest request, CancellationToken cancellationToken = default);
}
