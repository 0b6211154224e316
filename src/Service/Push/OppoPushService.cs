using System.Text.Json.Nodes;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// OPPO 推送：AppKey、时间戳与含 MasterSecret 的 SHA-256 签名换取 auth_token，推到 regId、标签或全部设备
/// </summary>
public class OppoPushService(IOptions<OppoPushConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache)
    : PushServiceBase<OppoPushConfig>(options, httpClientFactory, cache)
{
    private const int TargetAll = 1;
    private const int TargetRegistrationId = 2;
    private const int TargetTag = 6;

    public override PushPlatform Platform => PushPlatform.OppoPush;

    protected override bool Enabled => Config.Enabled;

    protected override async Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var messages = new JsonArray(message.DeviceTokens.Select(token => (JsonNode)new JsonObject
        {
            ["target_type"] = TargetRegistrationId,
            ["target_value"] = token,
            ["notification"] = Notification(message)
        }).ToArray());
        return await PostAsync("/server/v1/message/notification/unicast_batch", [new("messages", messages.ToJsonString())], cancellationToken);
    }

    protected override Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        BroadcastAsync(TargetTag, message.Topic, message, cancellationToken);

    protected override Task<PushResult> SendToAllAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        BroadcastAsync(TargetAll, null, message, cancellationToken);

    /// <summary>
    /// 先保存消息体，再按消息 Id 广播
    /// </summary>
    private async Task<PushResult> BroadcastAsync(int targetType, string targetValue, UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var saved = await PostAsync("/server/v1/message/notification/save_message_content",
            Notification(message).Select(n => KeyValuePair.Create(n.Key, n.Value!.ToString())).ToList(), cancellationToken);
        if (!saved.Success)
        {
            return saved;
        }

        var form = new List<KeyValuePair<string, string>>
        {
            new("message_id", JsonNode.Parse(saved.Response)!["data"]!["message_id"]!.ToString()),
            new("target_type", targetType.ToString())
        };
        if (targetValue != null)
        {
            form.Add(new("target_value", targetValue));
        }

        return await PostAsync("/server/v1/message/notification/broadcast", form, cancellationToken);
    }

    private async Task<PushResult> PostAsync(string path, List<KeyValuePair<string, string>> form, CancellationToken cancellationToken)
    {
        var (token, failure) = await GetTokenAsync($"oppo:{Config.AppKey}:{Config.MasterSecret}", async () =>
        {
            var timestamp = Timestamp();
            var (_, answer) = await PostFormAsync($"{Config.ApiUrl}/server/v1/auth", new Dictionary<string, string>
            {
                ["app_key"] = Config.AppKey,
                ["sign"] = Sha256(Config.AppKey + timestamp + Config.MasterSecret),
                ["timestamp"] = timestamp
            }, cancellationToken);
            return Field(answer, "code") == "0"
                ? (JsonNode.Parse(answer)!["data"]!["auth_token"]!.ToString(), TimeSpan.FromHours(23), null)
                : (null, default, Result(false, answer));
        });
        if (failure != null)
        {
            return failure;
        }

        var (_, body) = await PostFormAsync(Config.ApiUrl + path, form, cancellationToken, ("auth_token", token));
        return Result(Field(body, "code") == "0", body);
    }

    private static JsonObject Notification(UnifiedPushMessage message) => new()
    {
        ["title"] = message.Title,
        ["content"] = message.Content,
        ["click_action_type"] = 0,
        ["action_parameters"] = Data(message).ToJsonString()
    };
}
