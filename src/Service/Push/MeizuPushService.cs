using System.Text.Json.Nodes;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 魅族推送：请求参数按名排序拼接 AppSecret 后的 MD5 签名，推到 pushId、标签或全部设备
/// </summary>
public class MeizuPushService(IOptions<MeizuPushConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache)
    : PushServiceBase<MeizuPushConfig>(options, httpClientFactory, cache)
{
    public override PushPlatform Platform => PushPlatform.MeizuPush;

    protected override bool Enabled => Config.Enabled;

    protected override Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        PostAsync($"/garcia/api/server/push/{(message.ShowsNotification ? "varnished" : "unvarnished")}/pushByPushId",
            new(StringComparer.Ordinal) { ["pushIds"] = string.Join(',', message.DeviceTokens) }, message, cancellationToken);

    protected override Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        PostAsync("/garcia/api/server/push/pushTask/pushToTag",
            new(StringComparer.Ordinal) { ["pushType"] = PushType(message), ["tagName"] = message.Topic, ["scope"] = "0" }, message, cancellationToken);

    protected override Task<PushResult> SendToAllAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        PostAsync("/garcia/api/server/push/pushTask/pushToApp", new(StringComparer.Ordinal) { ["pushType"] = PushType(message) }, message, cancellationToken);

    private async Task<PushResult> PostAsync(string path, SortedDictionary<string, string> form, UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var data = Data(message);
        form["appId"] = Config.AppId;
        form["messageJson"] = (message.ShowsNotification
            ? new JsonObject
            {
                ["noticeBarInfo"] = new JsonObject { ["title"] = message.Title, ["content"] = message.Content },
                ["clickTypeInfo"] = new JsonObject { ["clickType"] = 0, ["parameters"] = data }
            }
            : new JsonObject { ["title"] = message.Title, ["content"] = message.Content, ["data"] = data }).ToJsonString();
        form["sign"] = Md5(string.Concat(form.Select(f => $"{f.Key}={f.Value}")) + Config.AppSecret);
        var (_, body) = await PostFormAsync(Config.ApiUrl + path, form, cancellationToken);
        return Result(Field(body, "code") == "200", body);
    }

    private static string PushType(UnifiedPushMessage message) => message.ShowsNotification ? "0" : "1";
}
