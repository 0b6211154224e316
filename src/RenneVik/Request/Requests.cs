namespace RenneVik.Request;

/// <summary>
/// 分页请求
/// </summary>
public class PageRequest : IRequest, IEntity
{
    /// <summary>
    /// 页码，从 1 开始
    /// </summary>
    [Display(Name = "页码"), DisplayName("页码")]
    public virtual int PageIndex { get; set; } = 1;

    /// <summary>
    /// 每页条数
    /// </summary>
    [Display(Name = "每页条数"), DisplayName("每页条数")]
    public virtual int PageSize { get; set; } = 20;
}

/// <summary>
/// 同步请求(新增+修改)
/// </summary>
public class SyncRequest<T> : IRequest
{
    /// <summary>
    /// 同步的设置请求
    /// </summary>
    [Display(Name = "同步项"), DisplayName("同步项")]
    public virtual List<T> Items { get; set; } = [];
}
