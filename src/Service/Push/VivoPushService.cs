using System.Text.Json.Nodes;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// vivo 推送：AppId、AppKey、时间戳与含 AppSecret 的 MD5 签名换取 authToken，推到一个或多个 regId、标签或全部设备；
/// 请求按配置超时，失败时按配置重试
/// </summary>
public class VivoPushService(IOptions<VivoPushConfig> options, IHttpClientFactory httpClientFactory, IMemoryCache cache)
    : PushServiceBase<VivoPushConfig>(options, httpClientFactory, cache)
{
    public override PushPlatform Platform => PushPlatform.VivoPush;

    protected override bool Enabled => Config.Enabled;

    protected override async Task<PushResult> SendToDevicesAsync(UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        if (message.DeviceTokens.Count == 1)
        {
            var single = Message(message);
            single["regId"] = message.DeviceTokens[0];
            return await PostAsync("/message/send", single, cancellationToken);
        }

        // 多个 regId：先保存消息体，再按任务 Id 推送
        var saved = await PostAsync("/message/saveListPayload", Message(message), cancellationToken);
        if (!saved.Success)
        {
            return saved;
        }

        return await PostAsync("/message/pushToList", new JsonObject
        {
            ["regIds"] = Tokens(message),
            ["taskId"] = Field(saved.Response, "taskId"),
            ["requestId"] = Guid.NewGuid().ToString("N")
        }, cancellationToken);
    }

    protected override Task<PushResult> SendToTopicAsync(UnifiedPushMessage message, CancellationToken cancellationToken)
    {
        var body = Message(message);
        body["tagExpression"] = new JsonObject { ["orTags"] = new JsonArray(message.Topic) };
        return PostAsync("/message/tagPush", body, cancellationToken);
    }

    protected override Task<PushResult> SendToAllAsync(UnifiedPushMessage message, CancellationToken cancellationToken) =>
        PostAsync("/message/all", Message(message), cancellationToken);

    protected override HttpClient CreateClient()
    {
        var client = base.CreateClient();
        client.Timeout = TimeSpan.FromSeconds(Config.TimeoutSeconds);
        return client;
    }

    protected override async Task<(int Status, string Body)> SendRequestAsync(Func<HttpRequestMessage> request, CancellationToken cancellationToken)
    {
        for (var attempt = 0; ; attempt++)
        {
            try
            {
                var answer = await base.SendRequestAsync(request, cancellationToken);
                if (answer.Status < 500 || attempt >= Config.MaxRetryCount)
                {
                    return answer;
                }
            }
            catch (Exception e) when (e is HttpRequestException or TaskCanceledException && attempt < Config.MaxRetryCount && !cancellationToken.IsCancellationRequested)
            {
            }
        }
    }

    private async Task<PushResult> PostAsync(string path, JsonObject body, CancellationToken cancellationToken)
    {
        var (token, failure) = await GetTokenAsync($"vivo:{Config.AppId}:{Config.AppKey}:{Config.AppSecret}", async () =>
        {
            var timestamp = Timestamp();
            var (_, answer) = await PostJsonAsync($"{Config.ApiUrl}/message/auth", new JsonObject
            {
                ["appId"] = Config.AppId,
                ["appKey"] = Config.AppKey,
                ["timestamp"] = timestamp,
                ["sign"] = Md5(Config.AppId + Config.AppKey + timestamp + Config.AppSecret)
            }, cancellationToken);
            return Field(answer, "result") == "0"
                ? (Field(answer, "authToken"), TimeSpan.FromHours(23), null)
                : (null, default, Result(false, answer));
        });
        if (failure != null)
        {
            return failure;
        }

        var (_, answer) = await PostJsonAsync(Config.ApiUrl + path, body, cancellationToken, ("authToken", token));
        return Result(Field(answer, "result") == "0", answer);
    }

    private static JsonObject Message(UnifiedPushMessage message) => new()
    {
        ["title"] = message.Title,
        ["content"] = message.Content,
        ["notifyType"] = 4,
        ["skipType"] = 1,
        ["requestId"] = Guid.NewGuid().ToString("N"),
        ["clientCustomMap"] = Data(message)
    };
}
