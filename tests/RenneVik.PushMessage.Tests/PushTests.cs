/*
 * Calls IUnifiedPushService directly to send to devices, topics and broadcasts on each push
 * platform, then checks backEnd.Vendors for what each vendor received. Every push runs in its own
 * DI scope. PushWithAsync builds a service with a single strategy over a copy of that platform's
 * options. This lets a test disable a platform or give it a wrong secret without touching the
 * registered options other tests use. Outcomes are read from PushResult: Success, Message for the
 * service's own text, and Response for the vendor's answer.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using RenneVik.PushMessage.Config;

namespace RenneVik.PushMessage.Tests;

[Collection(nameof(BackEnd))]
public class PushTests(BackEnd backEnd)
{
    /// <summary>
    /// Every message has the same content and a "type" entry in Data. With no tokens the device
    /// list is empty, which is how the topic and broadcast tests call it.
    /// </summary>
    private static UnifiedPushMessage Message(string title, params string[] tokens) =>
        new() { Title = title, Content = "content", DeviceTokens = [.. tokens], Data = { ["type"] = "1" } };

    private async Task<PushResult> PushAsync(Func<IUnifiedPushService, Task<PushResult>> push)
    {
        // A fresh scope per push means the scoped services behind IUnifiedPushService are disposed
        // after each call.
        using var scope = backEnd.Services.CreateScope();
        return await push(scope.ServiceProvider.GetRequiredService<IUnifiedPushService>());
    }

    /// <summary>
    /// The unified push service over one strategy whose config the test changes.
    /// </summary>
    private async Task<PushResult> PushWithAsync<TStrategy, TConfig>(Action<TConfig> change, Func<IUnifiedPushService, Task<PushResult>> push)
        where TStrategy : IPushService where TConfig : class, new()
    {
        using var scope = backEnd.Services.CreateScope();
        var config = scope.ServiceProvider.GetRequiredService<IOptions<TConfig>>().Value;
        // The JSON round trip makes a separate copy, so change alters only the copy and not the
        // instance held by IOptions.
        var copy = System.Text.Json.JsonSerializer.Deserialize<TConfig>(System.Text.Json.JsonSerializer.Serialize(config));
        change(copy);
        // ActivatorUtilities resolves the remaining constructor arguments from the scope and uses
        // the supplied IOptions for the options parameter.
        var strategy = ActivatorUtilities.CreateInstance<TStrategy>(scope.ServiceProvider, Options.Create(copy));
        // The service sees only this one strategy, so any other platform finds no strategy. The
        // missing-strategy case relies on this.
        return await push(new UnifiedPushService([strategy]));
    }

    [Theory]
    [InlineData(PushPlatform.APNs, "APNs")]
    [InlineData(PushPlatform.FCM, "FCM")]
    [InlineData(PushPlatform.HMSPush, "HMS")]
    [InlineData(PushPlatform.MiPush, "Mi")]
    [InlineData(PushPlatform.OppoPush, "OPPO")]
    [InlineData(PushPlatform.VivoPush, "vivo")]
    [InlineData(PushPlatform.MeizuPush, "Meizu")]
    public async Task Push_to_two_devices_arrives_at_the_vendor(PushPlatform platform, string vendor)
    {
        var title = $"devices-{platform}";

        var result = await PushAsync(push => push.SendBatchAsync(platform, Message(title, "token-a", "token-b")));

        // Joining Message and Response in the failure text shows both the service's text and the
        // vendor's answer when the push fails.
        Assert.True(result.Success, result.Message + result.Response);
        Assert.True(await backEnd.Vendors.ReceivedAsync(vendor, "token-a", title) && await backEnd.Vendors.ReceivedAsync(vendor, "token-b", title));
    }

    /// <summary>
    /// Each target is the form under which a vendor records the "news" topic: /topics/news for FCM,
    /// topic:news for HMS and Mi, and tag:news for OPPO, vivo and Meizu. APNs is not listed because
    /// the test further down expects its topic push to fail.
    /// </summary>
    [Theory]
    [InlineData(PushPlatform.FCM, "FCM", "/topics/news")]
    [InlineData(PushPlatform.HMSPush, "HMS", "topic:news")]
    [InlineData(PushPlatform.MiPush, "Mi", "topic:news")]
    [InlineData(PushPlatform.OppoPush, "OPPO", "tag:news")]
    [InlineData(PushPlatform.VivoPush, "vivo", "tag:news")]
    [InlineData(PushPlatform.MeizuPush, "Meizu", "tag:news")]
    public async Task Topic_push_arrives_at_the_vendor(PushPlatform platform, string vendor, string target)
    {
        var title = $"topic-{platform}";

        var result = await PushAsync(push => push.SendToTopicAsync(platform, "news", Message(title)));

        Assert.True(result.Success, result.Message + result.Response);
        Assert.True(await backEnd.Vendors.ReceivedAsync(vendor, target, title));
    }

    /// <summary>
    /// Only these four platforms are tested for broadcast. "all" is the target under which the
    /// vendors record a broadcast.
    /// </summary>
    [Theory]
    [InlineData(PushPlatform.MiPush, "Mi")]
    [InlineData(PushPlatform.OppoPush, "OPPO")]
    [InlineData(PushPlatform.VivoPush, "vivo")]
    [InlineData(PushPlatform.MeizuPush, "Meizu")]
    public async Task Broadcast_arrives_at_the_vendor(PushPlatform platform, string vendor)
    {
        var title = $"all-{platform}";

        var result = await PushAsync(push => push.BroadcastAsync(platform, Message(title)));

        Assert.True(result.Success, result.Message + result.Response);
        Assert.True(await backEnd.Vendors.ReceivedAsync(vendor, "all", title));
    }

    [Fact]
    public async Task Single_vivo_device_goes_through_the_single_push()
    {
        // One token sent to vivo, which the test name expects to go through the single-device path
        // rather than the batch path.
        var result = await PushAsync(push => push.SendAsync(PushPlatform.VivoPush, Message("vivo-single", "token-single")));

        Assert.True(result.Success, result.Response);
        Assert.True(await backEnd.Vendors.ReceivedAsync("vivo", "token-single", "vivo-single"));
    }

    [Fact]
    public async Task Operation_the_vendor_lacks_answers_a_failed_result()
    {
        var topic = await PushAsync(push => push.SendToTopicAsync(PushPlatform.APNs, "news", Message("t")));
        var all = await PushAsync(push => push.BroadcastAsync(PushPlatform.FCM, Message("t")));

        Assert.False(topic.Success);
        Assert.Contains("APNs", topic.Message);
        Assert.False(all.Success);
        Assert.Contains("FCM", all.Message);
    }

    [Fact]
    public async Task Disabled_platform_or_missing_strategy_answers_a_failed_result()
    {
        // Enabled is turned off only on the copy of the HMS options, so the registered HMS
        // strategy stays enabled for other tests.
        var disabled = await PushWithAsync<HmsPushService, HmsPushConfig>(c => c.Enabled = false,
            push => push.SendAsync(PushPlatform.HMSPush, Message("disabled", "token-x")));
        // The strategy list holds only HMS, so a MiPush send finds no strategy.
        var missing = await PushWithAsync<HmsPushService, HmsPushConfig>(_ => { },
            push => push.SendAsync(PushPlatform.MiPush, Message("missing", "token-x")));

        Assert.False(disabled.Success);
        Assert.Contains("未启用", disabled.Message);
        Assert.False(missing.Success);
        Assert.Contains("没有推送策略", missing.Message);
        // Received checks immediately rather than waiting, because nothing should ever arrive for
        // the disabled platform.
        Assert.False(backEnd.Vendors.Received("HMS", "token-x", "disabled"));
    }

    [Fact]
    public async Task Wrong_credentials_come_back_as_the_vendors_refusal()
    {
        // Each line spoils one credential field on a copy of one platform's options. The Response
        // checks below expect the refusal text or code that each vendor endpoint sends back.
        var apns = await PushWithAsync<ApnsPushService, ApnsConfig>(c => c.KeyId = "WRONGKEY", push => push.SendAsync(PushPlatform.APNs, Message("w", "t")));
        var fcm = await PushWithAsync<FcmPushService, FcmConfig>(c => c.ServerKey = "wrong", push => push.SendAsync(PushPlatform.FCM, Message("w", "t")));
        var hms = await PushWithAsync<HmsPushService, HmsPushConfig>(c => c.ClientSecret = "wrong", push => push.SendAsync(PushPlatform.HMSPush, Message("w", "t")));
        var mi = await PushWithAsync<MiPushService, MiPushConfig>(c => c.AppSecret = "wrong", push => push.SendAsync(PushPlatform.MiPush, Message("w", "t")));
        var oppo = await PushWithAsync<OppoPushService, OppoPushConfig>(c => c.MasterSecret = "wrong", push => push.SendAsync(PushPlatform.OppoPush, Message("w", "t")));
        var vivo = await PushWithAsync<VivoPushService, VivoPushConfig>(c => c.AppSecret = "wrong", push => push.SendAsync(PushPlatform.VivoPush, Message("w", "t")));
        var meizu = await PushWithAsync<MeizuPushService, MeizuPushConfig>(c => c.AppSecret = "wrong", push => push.SendAsync(PushPlatform.MeizuPush, Message("w", "t")));

        Assert.All([apns, fcm, hms, mi, oppo, vivo, meizu], result => Assert.False(result.Success));
        Assert.Contains("InvalidProviderToken", apns.Response);
        Assert.Contains("Unauthorized", fcm.Response);
        Assert.Contains("invalid client", hms.Response);
        Assert.Contains("21301", mi.Response);
        Assert.Contains("Invalid Sign", oppo.Response);
        Assert.Contains("10010", vivo.Response);
        Assert.Contains("1006", meizu.Response);
    }
}
