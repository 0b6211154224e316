// Stand-in for Furion's dependency-injection lifetime markers (Furion is not served): a class that
// implements one of these is registered by the back end with that lifetime.
namespace Furion.DependencyInjection;

/// <summary>
/// Registered as a transient service.
/// </summary>
public interface ITransient
{
}

/// <summary>
/// Registered as a scoped service.
/// </summary>
public interface IScoped
{
}

/// <summary>
/// Registered as a singleton service.
/// </summary>
public interface ISingleton
{
}
