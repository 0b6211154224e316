namespace RenneVik.Service;

/// <summary>
/// 服务：每个实现都作为 Web API 提供
/// </summary>
public interface IService
{
}
