using System.Text.Json.Nodes;
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;

namespace RenneVik.PushMessage.Tests;

[Collection(nameof(BackEnd))]
public class BusTests(BackEnd backEnd)
{
    private Task PublishAsync(string topic, object message) =>
        backEnd.Services.GetRequiredService<ICapPublisher>().PublishAsync(topic, message);

    /// <summary>
    /// Finds the asset by its unique notes and gives null when it is absent, which is what the
    /// delete step waits for.
    /// </summary>
    private async Task<JsonObject> AssetAsync(string notes) =>
        (await backEnd.PostAsync<JsonArray>("Assets/GetList", new { })).FirstOrDefault(row => (string)row!["notes"] == notes)?.AsObject();

    [Fact]
    public async Task Set_sync_and_delete_published_on_the_bus_change_the_record()
    {
        var notes = $"bus-{Guid.NewGuid():N}";

        await PublishAsync("pushMsg.Assets.Set", new SetAssetsRequest { Notes = notes, Balance = 1 });
        Assert.True(await BackEnd.EventuallyAsync(async () => await AssetAsync(notes) != null));
        // The new row's Id is read back because the set message left Id unset, and the sync and
        // delete both need it.
        var id = (long)(await AssetAsync(notes))["id"];

        await PublishAsync("pushMsg.Assets.Sync", new SyncRequest<SetAssetsRequest> { Items = [new() { Id = id, Notes = notes, Balance = 2 }] });
        Assert.True(await BackEnd.EventuallyAsync(async () => (decimal)(await AssetAsync(notes))["balance"] == 2));

        await PublishAsync("pushMsg.Assets.Delete", new KeyAssetsRequest { Id = id });
        Assert.True(await BackEnd.EventuallyAsync(async () => await AssetAsync(notes) == null));
    }

    [Fact]
    public async Task Send_and_bind_published_on_the_bus_reach_the_message_service()
    {
        var (device, client) = ($"bus-{Guid.NewGuid():N}", $"bus-{Guid.NewGuid():N}");

        await PublishAsync("pushMsg.Message.Send.SendMessageByDevice",
            new SendMessageByDeviceRequest { Title = "bus-send", Content = "c", Platform = PushPlatform.HMSPush, DeviceTokens = [device] });
        await PublishAsync("pushMsg.Message.BindClient.BindClient", new BindClientRequest { AppType = "app", ClientType = "FCM", ClientId = client });
        await PublishAsync("pushMsg.Message.BindClient.String", device);

        Assert.True(await backEnd.Vendors.ReceivedAsync("HMS", device, "bus-send"));
        // Expects exactly two rows: one from the BindClientRequest and one from the bare string
        // binding, whose client Id is the device value.
        Assert.True(await BackEnd.EventuallyAsync(async () =>
            (await backEnd.PostAsync<JsonArray>("AccountClient/GetList", new { })).Count(row => (string)row!["clientId"] == client || (string)row!["clientId"] == device) == 2));
    }
}
