using System.ComponentModel;
using RenneVik.Service;
using RenneVik.Request;
using RenneVik.PushMessage.Request;
using RenneVik.PushMessage.Response;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 短信签名服务接口
/// </summary>
[Description("短信签名服务接口")]
public interface ISmsSignNamesService : IService
{
    /// <summary>
    /// 获取短信签名分页列表
    /// </summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信签名分页列表</returns>
    [DisplayName("获取短信签名分页列表")]
    Task<IPagedList<SmsSignNamesItemResponse>> PageAsync(PageSmsSignNamesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取短信签名列表
    /// </summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信签名集合</returns>
    [DisplayName("获取短信签名列表")]
    Task<IEnumerable<SmsSignNamesItemResponse>> GetListAsync(ListSmsSignNamesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 获取单条短信签名对象实例
    /// </summary>
    /// <param name="request">键查询请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>短信签名响应</returns>
    [DisplayName("获取单条短信签名对象实例")]
    Task<SmsSignNamesResponse> GetAsync(KeySmsSignNamesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 设置短信签名
    /// </summary>
    /// <param name="request">短信签名设置请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("设置短信签名")]
    Task<bool> SetAsync(SetSmsSignNamesRequest request, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// 同步短信签名
    /// </summary>
    /// <param name="request">同步请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("同步短信签名")]
    Task<bool> SyncAsync(SyncRequest<SetSmsSignNamesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除短信签名
    /// </summary>
    /// <param name="request">短信签名键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>响应结果</returns>
    [DisplayName("删除短信签名")]
    Task<bool> DeleteAsync(KeySmsSignNamesRequest request, CancellationToken cancellationToken = default);
}
