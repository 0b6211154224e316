namespace RenneVik.Abstractions;

/// <summary>
/// 实体
/// </summary>
public interface IEntity
{
}

/// <summary>
/// 请求
/// </summary>
public interface IRequest
{
}

/// <summary>
/// 响应
/// </summary>
public interface IResponse
{
}

/// <summary>
/// 主键 Id
/// </summary>
public interface IBaseId
{
    long Id { get; set; }
}

/// <summary>
/// 企业 Id
/// </summary>
public interface IOwnerId
{
    long OwnerId { get; set; }
}

/// <summary>
/// 项目 Id
/// </summary>
public interface IProjectId
{
    long ProjectId { get; set; }
}

/// <summary>
/// 公司 Id
/// </summary>
public interface ICorpId
{
    long CorpId { get; set; }
}

/// <summary>
/// 团队 Id
/// </summary>
public interface ITeamId
{
    long TeamId { get; set; }
}

/// <summary>
/// 备注
/// </summary>
public interface INotes
{
    string Notes { get; set; }
}

/// <summary>
/// 名称
/// </summary>
public interface IName
{
    string Name { get; set; }
}

/// <summary>
/// 编码
/// </summary>
public interface ICode
{
    string Code { get; set; }
}

/// <summary>
/// 键值对
/// </summary>
public class KeyValue<TKey, TValue>
{
    public TKey Key { get; set; }

    public TValue Value { get; set; }
}

/// <summary>
/// 分页列表
/// </summary>
public interface IPagedList<T>
{
    IList<T> Items { get; }

    int PageIndex { get; }

    int PageSize { get; }

    int TotalCount { get; }

    int TotalPages { get; }
}

/// <summary>
/// 分页列表
/// </summary>
public class PagedList<T> : IPagedList<T>
{
    public IList<T> Items { get; set; } = [];

    public int PageIndex { get; set; }

    public int PageSize { get; set; }

    public int TotalCount { get; set; }

    public int TotalPages { get; set; }
}
