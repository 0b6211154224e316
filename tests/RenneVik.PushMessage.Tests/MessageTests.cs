/*
 * Drives the message endpoints over HTTP through BackEnd.PostAsync: sending by device and by user,
 * binding clients to people, and listing notification type links. Sends are verified through
 * backEnd.Vendors, which answers whether a vendor got a given title for a given token. Bindings
 * are verified by reading the AccountClient list. Ids come from Guids and random longs, so
 * repeated runs against the shared back end do not collide.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;

namespace RenneVik.PushMessage.Tests;

[Collection(nameof(BackEnd))]
public class MessageTests(BackEnd backEnd)
{
    /// <summary>
    /// One Random is shared by every test. Personnel ids are drawn from 1 up to but not including
    /// long.MaxValue, which makes a clash with fixed ids such as 7, 8 or 9 unlikely.
    /// </summary>
    private static readonly Random Random = new();

    private static string NewId(string prefix) => $"{prefix}-{Guid.NewGuid():N}";

    /// <summary>
    /// Returns every binding row, not only this test's rows, so callers filter by their own client
    /// id.
    /// </summary>
    private Task<JsonArray> BindingsAsync() => backEnd.PostAsync<JsonArray>("AccountClient/GetList", new { });

    [Fact]
    public async Task Send_by_device_pushes_to_the_devices_of_its_platform()
    {
        var (a, b) = (NewId("device"), NewId("device"));

        var result = await backEnd.PostAsync<PushResult>("Message/Send/SendMessageByDevice",
            new { title = "by-device", content = "c", page = "/home", platform = PushPlatform.FCM, deviceTokens = new[] { a, b } });

        Assert.True(result.Success, result.Message);
        Assert.True(await backEnd.Vendors.ReceivedAsync("FCM", a, "by-device") && await backEnd.Vendors.ReceivedAsync("FCM", b, "by-device"));
    }

    [Fact]
    public async Task Send_by_user_pushes_to_each_platform_the_people_are_bound_on()
    {
        var (one, two) = (Random.NextInt64(1, long.MaxValue), Random.NextInt64(1, long.MaxValue));
        var (hms, mi, byNumber) = (NewId("hms"), NewId("mi"), NewId("mi"));
        // The client type is given as "HMSPush" here, in lower case as "mipush" below, and as the
        // number "4" after that. The test expects all three forms to be accepted.
        await backEnd.PostAsync<bool>("Message/BindClient/BindClient", new { personnelId = one, appType = "app", clientType = "HMSPush", clientId = hms });
        await backEnd.PostAsync<bool>("Message/BindClient/BindClient", new { personnelId = two, appType = "app", clientType = "mipush", clientId = mi });
        // Person two is bound twice, and the test expects both the "mipush" binding and the "4"
        // binding to be pushed through Mi.
        await backEnd.PostAsync<bool>("Message/BindClient/BindClient", new { personnelId = two, appType = "app", clientType = "4", clientId = byNumber });

        var result = await backEnd.PostAsync<PushResult>("Message/Send/SendMessageByUser",
            new { title = "by-user", content = "c", personnelIds = new[] { one, two } });

        Assert.True(result.Success, result.Message);
        Assert.True(await backEnd.Vendors.ReceivedAsync("HMS", hms, "by-user"));
        Assert.True(await backEnd.Vendors.ReceivedAsync("Mi", mi, "by-user") && await backEnd.Vendors.ReceivedAsync("Mi", byNumber, "by-user"));
    }

    [Fact]
    public async Task Send_to_people_with_no_binding_answers_a_failed_result()
    {
        var result = await backEnd.PostAsync<PushResult>("Message/Send/SendMessageByUser",
            new { title = "nobody", content = "c", personnelIds = new[] { -1L } });

        Assert.False(result.Success);
        // Only part of the message is matched, so extra text the endpoint adds around it does not
        // break the test.
        Assert.Contains("没有绑定", result.Message);
    }

    [Fact]
    public async Task Bind_inserts_and_a_second_bind_of_the_same_client_updates_it()
    {
        var clientId = NewId("bind");

        Assert.True(await backEnd.PostAsync<bool>("Message/BindClient/BindClient", new { personnelId = 7, appType = "app", clientType = "FCM", clientId }));
        // The second bind reuses the clientId with another person, another type and a unionId. The
        // test expects the existing row to be updated in place.
        Assert.True(await backEnd.PostAsync<bool>("Message/BindClient/BindClient", new { personnelId = 8, appType = "app", clientType = "APNs", clientId, unionId = "u" }));

        // Assert.Single fails if the clientId appears twice, so this proves the second bind
        // updated the row rather than inserting a new one.
        var binding = Assert.Single(await BindingsAsync(), row => (string)row!["clientId"] == clientId)!;
        Assert.Equal(8, (long)binding["personnelId"]);
        Assert.Equal("APNs", (string)binding["clientType"]);
        Assert.Equal("u", (string)binding["unionId"]);
    }

    [Fact]
    public async Task Bind_by_client_id_alone_inserts_once_and_keeps_an_existing_binding()
    {
        var (alone, bound) = (NewId("alone"), NewId("bound"));
        await backEnd.PostAsync<bool>("Message/BindClient/BindClient", new { personnelId = 9, appType = "app", clientType = "FCM", clientId = bound });

        // This endpoint takes the client id from the query string. Binding the same id twice must
        // still leave a single row.
        Assert.True(await backEnd.PostAsync<bool>($"Message/BindClient/String?clientId={alone}", new { }));
        Assert.True(await backEnd.PostAsync<bool>($"Message/BindClient/String?clientId={alone}", new { }));
        // Binding an id that is already bound to person 9 must answer true and leave personnelId
        // at 9.
        Assert.True(await backEnd.PostAsync<bool>($"Message/BindClient/String?clientId={bound}", new { }));

        var bindings = await BindingsAsync();
        Assert.Single(bindings, row => (string)row!["clientId"] == alone);
        Assert.Equal(9, (long)bindings.Single(row => (string)row!["clientId"] == bound)!["personnelId"]);
    }

    [Fact]
    public async Task Bind_request_without_client_id_answers_400_with_the_message()
    {
        // Posts through Http directly rather than PostAsync, so the status code and the raw body
        // can be inspected. The path spells out the api/pushMsg prefix that the other calls leave
        // off.
        var response = await backEnd.Http.PostAsJsonAsync("api/pushMsg/Message/BindClient/BindClient", new { appType = "app", clientType = "FCM" });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Contains("客户端/用户唯一标识", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Type_links_answer_all_types_or_the_one_asked_for()
    {
        var name = NewId("type");
        await backEnd.PostAsync<bool>("NotificationType/Set", new { name });
        // The new type's id is found by its unique name in the full list.
        var id = (int)(await backEnd.PostAsync<JsonArray>("NotificationType/GetList", new { })).Single(t => (string)t!["name"] == name)!["id"];

        // type=0 asks for every type. Any other value selects the single type with that id.
        var all = await backEnd.PostAsync<List<KeyValue<int, string>>>("Message/GetTypeLink?type=0", new { });
        var one = await backEnd.PostAsync<List<KeyValue<int, string>>>($"Message/GetTypeLink?type={id}", new { });

        Assert.Contains(all, link => link.Key == id && link.Value == name);
        Assert.Equal(name, Assert.Single(one).Value);
    }
}
