/*
 * Generic create, read, update and delete over one EF Core table, with rows mapped to and from
 * request and response types by Mapster. The Id lambdas are built once per closed generic type
 * from TRow's Id property, cast to long so that int and long keys share one path. SetAsync and
 * SyncAsync stage their changes through WriteAsync and then call SaveChangesAsync once, while
 * DeleteAsync deletes in the database directly.
 */
using System.Linq.Expressions;
using Mapster;
using Microsoft.EntityFrameworkCore;
using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 记录的写操作，订阅服务经由它转交记录服务
/// </summary>
public interface IRecordWriter<TSet, TKey>
{
    Task<bool> SetAsync(TSet request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<TSet> request, CancellationToken cancellationToken = default);

    Task<bool> DeleteAsync(TKey request, CancellationToken cancellationToken = default);
}

/// <summary>
/// 记录服务的通用实现：分页、列表、单条、设置(Id 为 0 时新增，否则修改)、同步、删除
/// </summary>
/// <typeparam name="TRow">对象响应类，即表的行</typeparam>
/// <typeparam name="TItem">列表元素响应类</typeparam>
/// <typeparam name="TSet">设置请求类</typeparam>
/// <typeparam name="TKey">主键请求类</typeparam>
/// <typeparam name="TPage">分页请求类</typeparam>
/// <typeparam name="TList">列表请求类</typeparam>
public abstract class RecordService<TRow, TItem, TSet, TKey, TPage, TList>(PushMessageDbContext db) : IRecordWriter<TSet, TKey>
    where TRow : class
    where TSet : IBaseId
    where TKey : IBaseId
    where TPage : PageRequest
{
    /// <summary>
    /// RowId and HasId reuse this one parameter, because a lambda's body may only refer to the
    /// parameter object that the lambda declares; TRow must have a public Id property, or building
    /// RowId throws.
    /// </summary>
    private static readonly ParameterExpression Row = Expression.Parameter(typeof(TRow), "row");

    /// <summary>
    /// 行的 Id，转为 long(有的表 Id 为 int)
    /// </summary>
    private static readonly Expression RowId = Expression.Convert(Expression.Property(Row, "Id"), typeof(long));

    /// <summary>
    /// The query is untracked, so rows returned by GetAsync are detached. Ordering by Id gives
    /// paging a stable sequence.
    /// </summary>
    private IQueryable<TRow> Rows => db.Set<TRow>().AsNoTracking().OrderBy(Expression.Lambda<Func<TRow, long>>(RowId, Row));

    private static Expression<Func<TRow, bool>> HasId(long id) =>
        Expression.Lambda<Func<TRow, bool>>(Expression.Equal(RowId, Expression.Constant(id)), Row);

    public async Task<IPagedList<TItem>> PageAsync(TPage request, CancellationToken cancellationToken = default)
    {
        var total = await Rows.CountAsync(cancellationToken);
        // PageIndex is 1-based and TotalPages rounds up: 25 rows at PageSize 10 give (25 + 9) / 10
        // = 3 pages, and PageIndex 3 skips 20 rows.
        var rows = await Rows.Skip((request.PageIndex - 1) * request.PageSize).Take(request.PageSize).ToListAsync(cancellationToken);
        return new PagedList<TItem>
        {
            Items = rows.Adapt<List<TItem>>(),
            PageIndex = request.PageIndex,
            PageSize = request.PageSize,
            TotalCount = total,
            TotalPages = (total + request.PageSize - 1) / request.PageSize
        };
    }

    public async Task<IEnumerable<TItem>> GetListAsync(TList request, CancellationToken cancellationToken = default) =>
        (await Rows.ToListAsync(cancellationToken)).Adapt<List<TItem>>();

    public async Task<TRow> GetAsync(TKey request, CancellationToken cancellationToken = default) =>
        await Rows.FirstOrDefaultAsync(HasId(request.Id), cancellationToken);

    public async Task<bool> SetAsync(TSet request, CancellationToken cancellationToken = default)
    {
        var written = await WriteAsync(request, cancellationToken);
        await db.SaveChangesAsync(cancellationToken);
        return written;
    }

    public async Task<bool> SyncAsync(SyncRequest<TSet> request, CancellationToken cancellationToken = default)
    {
        var written = true;
        foreach (var item in request.Items)
        {
            // Items are awaited one at a time because a DbContext allows no concurrent operations.
            // The &= keeps writing after a missing Id but makes the result false, and an empty
            // list returns true.
            written &= await WriteAsync(item, cancellationToken);
        }

        await db.SaveChangesAsync(cancellationToken);
        return written;
    }

    /// <summary>
    /// Runs a DELETE in the database without loading rows or needing SaveChangesAsync; the result
    /// is true when at least one row was removed.
    /// </summary>
    public async Task<bool> DeleteAsync(TKey request, CancellationToken cancellationToken = default) =>
        await db.Set<TRow>().Where(HasId(request.Id)).ExecuteDeleteAsync(cancellationToken) > 0;

    /// <summary>
    /// Id 为 0 时新增一行(库生成 Id，有创建时间的记下创建时间)，否则修改该行；该行不存在时返回 false
    /// </summary>
    private async Task<bool> WriteAsync(TSet request, CancellationToken cancellationToken)
    {
        if (request.Id == 0)
        {
            var row = request.Adapt<TRow>();
            // CreateTime is set only when the EF model maps such a property, so tables without it
            // still work.
            if (db.Entry(row).Metadata.FindProperty("CreateTime") != null)
            {
                db.Entry(row).Property("CreateTime").CurrentValue = DateTime.Now;
            }

            db.Add(row);
            return true;
        }

        // This lookup is tracked, unlike Rows, so mapping the request onto it marks the changed
        // columns for the caller's SaveChangesAsync.
        var existing = await db.Set<TRow>().FirstOrDefaultAsync(HasId(request.Id), cancellationToken);
        if (existing == null)
        {
            return false;
        }

        request.Adapt(existing);
        return true;
    }
}
