/*
 * Exercises the typed clients resolved from the shared BackEnd's service provider end to end. Each
 * test writes through a client and then reads back through the same client until the write shows
 * up. Guid-based values keep each test's rows apart from others in the shared back end. The checks
 * that follow a write go through BackEnd.EventuallyAsync instead of a single read, so a write that
 * becomes visible after the call returns still passes.
 */
using Microsoft.Extensions.DependencyInjection;
using RenneVik.PushMessage.Client;

namespace RenneVik.PushMessage.Tests;

/// <summary>
/// The collection attribute puts this class on the same BackEnd fixture as the other test classes,
/// so rows written here are visible to them too.
/// </summary>
[Collection(nameof(BackEnd))]
public class ClientTests(BackEnd backEnd)
{
    [Fact]
    public async Task Record_client_sets_over_the_bus_reads_over_http_and_deletes()
    {
        var client = backEnd.Services.GetRequiredService<IVideoRoomsClient>();
        // The N format gives 32 hex digits without dashes, so the notes are unique and the lookup
        // below matches only this test's row.
        var notes = $"client-{Guid.NewGuid():N}";

        Assert.True(await client.SetAsync(new SetVideoRoomsRequest { Notes = notes }));
        VideoRoomsItemResponse item = null;
        // item is assigned inside the lambda, so the row found by the repeated list read is still
        // available for the key lookups that follow.
        Assert.True(await BackEnd.EventuallyAsync(async () => (item = (await client.GetListAsync(new ListVideoRoomsRequest())).FirstOrDefault(r => r.Notes == notes)) != null));

        var row = await client.GetAsync(new KeyVideoRoomsRequest { Id = item.Id });
        var page = await client.PageAsync(new PageVideoRoomsRequest { PageIndex = 1, PageSize = 1000 });
        Assert.Equal(notes, row.Notes);
        Assert.Contains(page.Items, r => r.Id == item.Id);
        // A page size of 1000 is expected to hold the whole table on page 1, so item count equals
        // total count only while the table has at most 1000 rows.
        Assert.Equal(page.Items.Count, page.TotalCount);

        Assert.True(await client.DeleteAsync(new KeyVideoRoomsRequest { Id = item.Id }));
        // The delete counts as done once GetAsync for the same key answers null.
        Assert.True(await BackEnd.EventuallyAsync(async () => await client.GetAsync(new KeyVideoRoomsRequest { Id = item.Id }) == null));
    }

    [Fact]
    public async Task Account_client_client_syncs_over_the_bus_and_reads_over_http()
    {
        var client = backEnd.Services.GetRequiredService<IAccountClientClient>();
        var clientId = $"client-{Guid.NewGuid():N}";

        Assert.True(await client.SyncAsync(new SyncRequest<SetAccountClientRequest> { Items = [new() { ClientId = clientId, AppType = "app" }] }));

        Assert.True(await BackEnd.EventuallyAsync(async () => (await client.GetListAsync(new ListAccountClientRequest())).Any(r => r.ClientId == clientId && r.AppType == "app")));
    }

    [Fact]
    public async Task Message_client_send_is_handled_by_the_message_subscriber()
    {
        var client = backEnd.Services.GetRequiredService<IMessageClient>();
        var device = $"client-{Guid.NewGuid():N}";

        Assert.True(await client.SendAsync(new SendMessageByDeviceRequest { Title = "client-send", Content = "c", Platform = PushPlatform.MiPush, DeviceTokens = [device] }));

        // Vendors records what the vendor endpoints received, and the test expects a MiPush send
        // to be recorded under "Mi".
        Assert.True(await backEnd.Vendors.ReceivedAsync("Mi", device, "client-send"));
    }
}
