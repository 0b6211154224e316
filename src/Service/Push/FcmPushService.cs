using System.Text.Json.Nodes;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// FCM 推送：以服务器密钥鉴权，推到设备令牌或主题
/// </summary>
public class FcmPushService(IOptions<FcmConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache)
    : PushServiceBase<FcmConfig>(options, httpClientFactory, cache)
{
    public override PushPlatform Platform => PushPlatform.FCM;

    protected override bool Enabled => Config.Enabled;

    protected override Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("registration_ids", Tokens(message), message, cancellationToken);

    protected override Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("to", $"/topics/{message.Topic}", message, cancellationToken);

    private async Task<PushResult> SendAsync(string target, JsonNode value, UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var body = new JsonObject
        {
            [target] = value,
            ["priority"] = "high",
            ["content_available"] = message.MessageType != PushMessageType.Notification,
            ["data"] = Data(message)
        };
        if (message.ShowsNotification)
        {
            body["notification"] = new JsonObject { ["title"] = message.Title, ["body"] = message.Content };
        }

        var (status, answer) = await PostJsonAsync($"{Config.ApiUrl}/fcm/send", body, cancellationToken, ("Authorization", $"key={Config.ServerKey}"));
        return Result(status == 200 && Field(answer, "failure") is null or "0", answer);
    }
}
