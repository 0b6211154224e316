using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 厂商推送策略的公共部分：未启用的平台与厂商没有的推送方式答复失败，发出请求，缓存鉴权令牌
/// </summary>
public abstract class PushServiceBase<TConfig>(IOptions<TConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache) : IPushService
    where TConfig : class
{
    protected TConfig Config => options.Value;

    /// <summary>
    /// 配置是否启用
    /// </summary>
    protected abstract bool Enabled { get; }

    public abstract PushPlatform Platform { get; }

    public Task<PushResult> SendAsync(UnifiedPushMessage message, CancellationToken cancellationToken = default) =>
        Enabled ? SendToDevicesAsync(message, cancellationToken) : Task.FromResult(Disabled());

    public Task<PushResult> SendTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken = default) =>
        Enabled ? SendToTopicAsync(message, cancellationToken) : Task.FromResult(Disabled());

    public Task<PushResult> SendBroadcastAsync(UnifiedPushMessage message, CancellationToken cancellationToken = default) =>
        Enabled ? SendToAllAsync(message, cancellationToken) : Task.FromResult(Disabled());

    private PushResult Disabled() => PushResult.Fail($"{Platform} 推送未启用");

    protected abstract Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken);

    protected virtual Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        Task.FromResult(PushResult.Fail($"{Platform} 不支持标签/频道推送"));

    protected virtual Task<PushResult> SendToAllAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        Task.FromResult(PushResult.Fail($"{Platform} 不支持全量推送"));

    protected virtual HttpClient CreateClient() => httpClientFactory.CreateClient(Platform.ToString());

    /// <summary>
    /// 发出请求，答复状态码与应答文本
    /// </summary>
    protected virtual async Task<(int Status, string Body)> SendRequestAsync(Func<HttpRequestMessage> request, CancellationToken cancellationToken)
    {
        using var response = await CreateClient().SendAsync(request(), cancellationToken);
        return ((int)response.StatusCode, await response.Content.ReadAsStringAsync(cancellationToken));
    }

    protected Task<(int Status, string Body)> PostJsonAsync(string url, JsonNode body, CancellationToken cancellationToken, params (string Name, string Value)[] headers) =>
        SendRequestAsync(() => Request(url, new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json"), headers), cancellationToken);

    protected Task<(int Status, string Body)> PostFormAsync(string url, IEnumerable<KeyValuePair<string, string>> form, CancellationToken cancellationToken, params (string Name, string Value)[] headers) =>
        SendRequestAsync(() => Request(url, new FormUrlEncodedContent(form), headers), cancellationToken);

    private static HttpRequestMessage Request(string url, HttpContent content, (string Name, string Value)[] headers)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = content };
        foreach (var (name, value) in headers)
        {
            request.Headers.TryAddWithoutValidation(name, value);
        }

        return request;
    }

    /// <summary>
    /// 取缓存的鉴权令牌，没有时向厂商申请并按其有效期缓存；申请失败时答复厂商的应答
    /// </summary>
    protected async Task<(string Token, PushResult Failure)> GetTokenAsync(string key, Func<Task<(string Token, TimeSpan ExpiresIn, PushResult Failure)>> issue)
    {
        if (cache.TryGetValue(key, out string token))
        {
            return (token, null);
        }

        var issued = await issue();
        if (issued.Token != null)
        {
            cache.Set(key, issued.Token, issued.ExpiresIn);
        }

        return (issued.Token, issued.Failure);
    }

    /// <summary>
    /// 应答 JSON 中某个字段的文本，应答不是 JSON 时为空
    /// </summary>
    protected static string Field(string body, string name)
    {
        try
        {
            return JsonNode.Parse(body)?[name]?.ToString();
        }
        catch (System.Text.Json.JsonException)
        {
            return null;
        }
    }

    /// <summary>
    /// 消息数据作为 JSON 对象
    /// </summary>
    protected static JsonObject Data(UnifiedPushMessage message) =>
        new(message.Data.Select(d => KeyValuePair.Create(d.Key, (JsonNode)d.Value)));

    /// <summary>
    /// 设备令牌作为 JSON 数组
    /// </summary>
    protected static JsonArray Tokens(UnifiedPushMessage message) => new(message.DeviceTokens.Select(t => (JsonNode)t).ToArray());

    protected static string Md5(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));

    protected static string Sha256(string text) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(text)));

    protected static string Timestamp() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();

    /// <summary>
    /// 按厂商的成功判断给出结果
    /// </summary>
    protected PushResult Result(bool success, string body) =>
        success ? PushResult.Ok(body) : PushResult.Fail($"{Platform} 拒绝了推送", body);
}
