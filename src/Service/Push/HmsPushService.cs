using System.Text.Json.Nodes;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 华为推送：客户端凭据换取 OAuth 访问令牌，推到设备令牌或主题
/// </summary>
public class HmsPushService(IOptions<HmsPushConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache)
    : PushServiceBase<HmsPushConfig>(options, httpClientFactory, cache)
{
    private const string Success = "80000000";

    public override PushPlatform Platform => PushPlatform.HMSPush;

    protected override bool Enabled => Config.Enabled;

    protected override Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("token", Tokens(message), message, cancellationToken);

    protected override Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("topic", message.Topic, message, cancellationToken);

    private async Task<PushResult> SendAsync(string target, JsonNode value, UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var (token, failure) = await GetTokenAsync($"hms:{Config.ClientId}:{Config.ClientSecret}", async () =>
        {
            var (status, answer) = await PostFormAsync(Config.TokenUrl, new Dictionary<string, string>
            {
                ["grant_type"] = "client_credentials",
                ["client_id"] = Config.ClientId,
                ["client_secret"] = Config.ClientSecret
            }, cancellationToken);
            return status == 200
                ? (Field(answer, "access_token"), TimeSpan.FromSeconds(int.Parse(Field(answer, "expires_in")) - 60), null)
                : (null, default, Result(false, answer));
        });
        if (failure != null)
        {
            return failure;
        }

        var payload = new JsonObject
        {
            [target] = value,
            ["data"] = Data(message).ToJsonString()
        };
        if (message.ShowsNotification)
        {
            payload["notification"] = new JsonObject { ["title"] = message.Title, ["body"] = message.Content };
            payload["android"] = new JsonObject { ["notification"] = new JsonObject { ["click_action"] = new JsonObject { ["type"] = 3 } } };
        }

        var (code, body) = await PostJsonAsync($"{Config.PushApiUrl}/v1/{Config.AppId}/messages:send",
            new JsonObject { ["validate_only"] = false, ["message"] = payload }, cancellationToken, ("Authorization", $"Bearer {token}"));
        return Result(code == 200 && Field(body, "code") == Success, body);
    }
}
