using System.Net.Http.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.Client;

namespace RenneVik.PushMessage.Tests;

/// <summary>
/// The back end as Program builds it (host, routes, bus, PostgreSQL), shared by every test.
/// </summary>
public sealed class BackEnd : WebApplicationFactory<Program>
{
    public HttpClient Http => field ??= CreateClient();

    public VendorStandIn Vendors { get; } = new();

    /// <summary>
    /// The clients' reads reach this host through the test server.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.ConfigureTestServices(services => services.AddHttpClient(ClientProxy.HttpClientName)
            .ConfigurePrimaryHttpMessageHandler(() => Server.CreateHandler()));

    public async Task<T> PostAsync<T>(string route, object body)
    {
        var response = await Http.PostAsJsonAsync($"api/pushMsg/{route}", body);
        response.EnsureSuccessStatusCode();
        return response.StatusCode == System.Net.HttpStatusCode.NoContent ? default : await response.Content.ReadFromJsonAsync<T>();
    }

    /// <summary>
    /// Waits until a condition holds, for what the bus delivers.
    /// </summary>
    public static async Task<bool> EventuallyAsync(Func<Task<bool>> condition)
    {
        for (var i = 0; i < 100; i++)
        {
            if (await condition())
            {
                return true;
            }

            await Task.Delay(100);
        }

        return false;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        Vendors.Dispose();
    }
}

[CollectionDefinition(nameof(BackEnd))]
public sealed class BackEndCollection : ICollectionFixture<BackEnd>;
