using System.Text.Json;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 小米推送：以 AppSecret 鉴权，限定应用包名，推到 regId、主题或全部设备
/// </summary>
public class MiPushService(IOptions<MiPushConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache)
    : PushServiceBase<MiPushConfig>(options, httpClientFactory, cache)
{
    public override PushPlatform Platform => PushPlatform.MiPush;

    protected override bool Enabled => Config.Enabled;

    protected override Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("regid", ("registration_id", string.Join(',', message.DeviceTokens)), message, cancellationToken);

    protected override Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("topic", ("topic", message.Topic), message, cancellationToken);

    protected override Task<PushResult> SendToAllAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        SendAsync("all", default, message, cancellationToken);

    private async Task<PushResult> SendAsync(string path, (string Name, string Value) target, UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var form = new List<KeyValuePair<string, string>>
        {
            new("restricted_package_name", Config.AppPackageName),
            new("pass_through", message.ShowsNotification ? "0" : "1"),
            new("title", message.Title),
            new("description", message.Content),
            new("payload", JsonSerializer.Serialize(message.Data)),
            new("notify_type", "-1")
        };
        form.AddRange(message.Data.Select(d => KeyValuePair.Create($"extra.{d.Key}", d.Value)));
        if (target.Name != null)
        {
            form.Add(new(target.Name, target.Value));
        }

        var (_, body) = await PostFormAsync($"{Config.ApiUrl}/v3/message/{path}", form, cancellationToken, ("Authorization", $"key={Config.AppSecret}"));
        return Result(Field(body, "code") == "0", body);
    }
}
