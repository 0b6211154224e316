/*
 * Derives the one set of names that routes, CAP topics and client proxies share: a service root
 * from the type name and an action from the method name. For example, IAssetsClient.SetAsync and
 * IAssetsSubscriberService.SetAsync both give Assets and Set, which become route
 * api/{module}/Assets/Set and topic {module}.Assets.Set.
 */
using System.Reflection;

namespace RenneVik.Service;

/// <summary>
/// 服务命名约定：Web API 路由、消息主题与访问客户端共用同一套名称
/// </summary>
public static class ServiceNames
{
    /// <summary>
    /// Order matters: SubscriberService is tried before Service; otherwise AssetsSubscriberService
    /// would become AssetsSubscriber.
    /// </summary>
    private static readonly string[] Suffixes = ["SubscriberService", "Service", "Client"];

    /// <summary>
    /// 服务名：AssetsService、IAssetsSubscriberService、IAssetsClient 均为 Assets
    /// </summary>
    public static string Of(Type type)
    {
        var name = type.IsInterface && type.Name.StartsWith('I') ? type.Name[1..] : type.Name;
        var suffix = Suffixes.FirstOrDefault(s => name.Length > s.Length && name.EndsWith(s));
        return suffix == null ? name : name[..^suffix.Length];
    }

    /// <summary>
    /// 操作名：SetAsync 为 Set；重载再加上参数类型，如 Send/SendMessageByDevice
    /// </summary>
    public static string Action(MethodInfo method)
    {
        var name = method.Name.EndsWith("Async") ? method.Name[..^"Async".Length] : method.Name;
        // Overloads are told apart by their first parameter type: BindClientAsync(string) gives
        // BindClient/String, and BindClientAsync(BindClientRequest) gives BindClient/BindClient.
        if (method.DeclaringType!.GetMethods().Count(m => m.Name == method.Name) < 2)
        {
            return name;
        }

        var parameterType = method.GetParameters()[0].ParameterType.Name;
        return $"{name}/{(parameterType.EndsWith("Request") ? parameterType[..^"Request".Length] : parameterType)}";
    }

    /// <summary>
    /// Web API 路由：api/{module}/{service}/{action}
    /// </summary>
    public static string Route(string module, Type service, MethodInfo method) => $"api/{module}/{Of(service)}/{Action(method)}";

    /// <summary>
    /// 消息主题：{module}.{service}.{action}
    /// </summary>
    public static string Topic(string module, Type service, MethodInfo method) => $"{module}.{Of(service)}.{Action(method).Replace('/', '.')}";
}
