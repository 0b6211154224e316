/*
 * Generates runtime implementations of client interfaces and routes each call by its result type.
 * Task<bool> methods publish the request as a CAP message; every other method POSTs it as JSON to
 * the service route and reads the JSON reply. Topics and routes both come from ServiceNames, so
 * they match what ConventionConsumerServiceSelector subscribes and what ServiceApi exposes.
 * DispatchProxy.Create constructs the proxy itself, so its fields are filled right after creation
 * rather than through a constructor.
 */
using System.Net;
using System.Net.Http.Json;
using System.Reflection;
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.Service;

namespace RenneVik.Client;

/// <summary>
/// 访问客户端的通用实现：答复 bool 的写操作(与订阅服务同名的 Set、Sync、Delete、Send、BindClient)发布到订阅服务的主题，
/// 发布后答复 true；其余的读操作(Page、GetList、Get)调用服务的 Web API
/// </summary>
public class ClientProxy : DispatchProxy
{
    public const string HttpClientName = "RenneVik.Client";

    private Type _clientType;
    private IServiceProvider _serviceProvider;
    private string _module;

    /// <summary>
    /// 为程序集中每个派生 IClient 的接口注册通用实现；读操作访问 baseAddress 上的服务
    /// </summary>
    public static IServiceCollection AddClients(IServiceCollection services, Assembly assembly, string module, string baseAddress)
    {
        services.AddHttpClient(HttpClientName, client => client.BaseAddress = new Uri(baseAddress));
        foreach (var clientType in assembly.GetTypes().Where(t => t.IsInterface && typeof(IClient).IsAssignableFrom(t) && !t.ContainsGenericParameters && t != typeof(IClient)))
        {
            // Registered as transient, so each resolution gets a fresh proxy bound to the
            // resolving provider, and the publisher and HTTP client factory come from that
            // provider.
            services.AddTransient(clientType, provider =>
            {
                var proxy = (ClientProxy)Create(clientType, typeof(ClientProxy));
                (proxy._clientType, proxy._serviceProvider, proxy._module) = (clientType, provider, module);
                return proxy;
            });
        }

        return services;
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
        // Every client method must take its request as the first argument and return Task<T>; a
        // CancellationToken anywhere in the arguments is passed on, otherwise none is.
        var request = args[0];
        var cancellationToken = args.OfType<CancellationToken>().FirstOrDefault();
        var resultType = method.ReturnType.GetGenericArguments()[0];
        return resultType == typeof(bool)
            ? PublishAsync(ServiceNames.Topic(_module, _clientType, method), request, cancellationToken)
            : typeof(ClientProxy).GetMethod(nameof(ReadAsync), BindingFlags.NonPublic | BindingFlags.Instance)!.MakeGenericMethod(resultType)
                .Invoke(this, [ServiceNames.Route(_module, _clientType, method), request, cancellationToken]);
    }

    private async Task<bool> PublishAsync(string topic, object request, CancellationToken cancellationToken)
    {
        await _serviceProvider.GetRequiredService<ICapPublisher>().PublishAsync(topic, request, cancellationToken: cancellationToken);
        // true only means CAP accepted the message for publishing, not that a subscriber has
        // handled it.
        return true;
    }

    private async Task<T> ReadAsync<T>(string route, object request, CancellationToken cancellationToken)
    {
        var http = _serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient(HttpClientName);
        using var response = await http.PostAsJsonAsync(route, request, cancellationToken);
        response.EnsureSuccessStatusCode();
        // A success status with no body, such as 204 from an action that returned null, yields
        // default(T) instead of parsing empty content.
        if (response.StatusCode == HttpStatusCode.NoContent)
        {
            return default;
        }

        // 分页列表按其实现类读出
        var type = typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(IPagedList<>)
            ? typeof(PagedList<>).MakeGenericType(typeof(T).GetGenericArguments())
            : typeof(T);
        return (T)await response.Content.ReadFromJsonAsync(type, cancellationToken);
    }
}
