/*
 * Forwards each set, sync or delete to the registered IRecordWriter<TSet, TKey>, resolving it from
 * a fresh async scope per call so the writer and its DbContext live only for that call. The
 * writer's true or false result is awaited and then dropped.
 */
namespace RenneVik.PushMessage.Service;

/// <summary>
/// 记录订阅服务的通用实现：把消息交给记录服务；订阅服务是单例，所以每次调用在新的作用域中取记录服务
/// </summary>
public abstract class RecordSubscriberService<TSet, TKey>(IServiceScopeFactory scopeFactory)
{
    public Task SetAsync(TSet request, CancellationToken cancellationToken = default) =>
        WriteAsync(writer => writer.SetAsync(request, cancellationToken));

    public Task SyncAsync(SyncRequest<TSet> request, CancellationToken cancellationToken = default) =>
        WriteAsync(writer => writer.SyncAsync(request, cancellationToken));

    public Task DeleteAsync(TKey request, CancellationToken cancellationToken = default) =>
        WriteAsync(writer => writer.DeleteAsync(request, cancellationToken));

    private async Task WriteAsync(Func<IRecordWriter<TSet, TKey>, Task<bool>> write)
    {
        await using var scope = scopeFactory.CreateAsyncScope();
        await write(scope.ServiceProvider.GetRequiredService<IRecordWriter<TSet, TKey>>());
    }
}
