/*
 * Registers each concrete, non-generic class in an assembly under every interface it implements
 * except the markers. Its lifetime is chosen from the markers it carries; classes with no marker
 * are skipped, and no class is registered as itself.
 */
using System.Reflection;
using Furion.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace RenneVik.Service;

/// <summary>
/// 按生命周期标记(ITransient、IScoped、ISingleton)注册程序集中的类；没有标记的 IService 实现按 ITransient 注册
/// </summary>
public static class ServiceRegistration
{
    private static readonly Type[] Markers = [typeof(ITransient), typeof(IScoped), typeof(ISingleton), typeof(IService)];

    public static IServiceCollection AddMarkedServices(this IServiceCollection services, Assembly assembly)
    {
        foreach (var type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters))
        {
            // Precedence is Singleton, then Scoped, then Transient, so a class implementing both
            // IScoped and IService is scoped.
            ServiceLifetime? lifetime = typeof(ISingleton).IsAssignableFrom(type) ? ServiceLifetime.Singleton
                : typeof(IScoped).IsAssignableFrom(type) ? ServiceLifetime.Scoped
                : typeof(ITransient).IsAssignableFrom(type) || typeof(IService).IsAssignableFrom(type) ? ServiceLifetime.Transient
                : null;
            if (lifetime == null)
            {
                continue;
            }

            foreach (var serviceType in type.GetInterfaces().Where(i => !Markers.Contains(i)))
            {
                // Add appends, so a second class implementing the same interface is registered
                // too, and a single resolution returns the last one.
                services.Add(new ServiceDescriptor(serviceType, type, lifetime.Value));
            }
        }

        return services;
    }
}
