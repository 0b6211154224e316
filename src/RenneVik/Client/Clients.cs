namespace RenneVik.Client;

/// <summary>
/// 访问客户端：程序为每个派生接口注册一个实现
/// </summary>
public interface IClient
{
}

/// <summary>
/// 带设置操作的访问客户端
/// </summary>
public interface ISetClient<in T> : IClient
{
    /// <summary>
    /// 设置(新增+修改)
    /// </summary>
    Task<bool> SetAsync(T request, CancellationToken cancellationToken = default);
}
