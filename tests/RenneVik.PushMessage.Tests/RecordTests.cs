/*
 * Runs the same set, get, page, update, sync and delete round over HTTP for every record name in
 * Records, then checks paging totals and that writes to unknown ids answer false. Each record's
 * Set request type is found by reflection from its name. One string or long property on it becomes
 * the field whose value marks every write.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;

namespace RenneVik.PushMessage.Tests;

[Collection(nameof(BackEnd))]
public class RecordTests(BackEnd backEnd)
{
    /// <summary>
    /// Each name must match both a Set{name}Request type in the request assembly and a route
    /// prefix, because the theory builds both from it.
    /// </summary>
    public static TheoryData<string> Records =>
    [
        "Assets", "AssetChangeLogs", "Ams", "AmsReceivers", "AmsTemplateAccount", "AmsTemplates", "AccountClient",
        "Notifications", "NotificationType", "Sms", "SmsSignNames", "SmsReceivers", "SmsTemplateAccount",
        "SmsTemplates", "VideoRooms", "VideoRoomReceivers", "Vms"
    ];

    [Theory]
    [MemberData(nameof(Records))]
    public async Task Record_is_set_read_updated_synced_and_deleted_over_http(string record)
    {
        // one field of the Set request, other than Id, to see the writes by
        var field = typeof(SetAssetsRequest).Assembly.GetType($"RenneVik.PushMessage.Request.Set{record}Request")!
            .GetProperties().First(p => p.Name != "Id" && (p.PropertyType == typeof(string) || p.PropertyType == typeof(long)));
        // The JSON property name is the C# property name with its first letter lower-cased, for
        // example Notes becomes notes.
        var name = char.ToLowerInvariant(field.Name[0]) + field.Name[1..];
        // Value(n) yields "v1", "v2" and so on for string fields and 1, 2 and so on for long
        // fields, so each write leaves a distinct value.
        JsonNode Value(int n) => field.PropertyType == typeof(string) ? JsonValue.Create($"v{n}") : JsonValue.Create((long)n);

        Assert.True(await backEnd.PostAsync<bool>($"{record}/Set", new JsonObject { [name] = Value(1) }));
        var list = await backEnd.PostAsync<JsonArray>($"{record}/GetList", new { });
        // The largest id in the list is taken as the row just written.
        var id = list.Max(row => (long)row!["id"]);
        var row = await backEnd.PostAsync<JsonObject>($"{record}/Get", new { id });
        Assert.Equal(Value(1).ToJsonString(), row[name]!.ToJsonString());
        // A record may have no createTime, but where it has one it must be set to a real value.
        Assert.True(row["createTime"] is null || (DateTime)row["createTime"] != default);

        var page = await backEnd.PostAsync<JsonObject>($"{record}/Page", new { pageIndex = 1, pageSize = 1000 });
        // One page of 1000 rows is expected to report the same total as the full list.
        Assert.Equal(list.Count, (int)page["totalCount"]);
        Assert.Contains(page["items"]!.AsArray(), item => (long)item!["id"] == id);

        Assert.True(await backEnd.PostAsync<bool>($"{record}/Set", new JsonObject { ["id"] = id, [name] = Value(2) }));
        row = await backEnd.PostAsync<JsonObject>($"{record}/Get", new { id });
        Assert.Equal(Value(2).ToJsonString(), row[name]!.ToJsonString());

        // The first sync item carries the id and must update the row to Value(3). The second has
        // no id and must insert a new row, which raises the list count by one.
        var sync = new JsonObject { ["items"] = new JsonArray(new JsonObject { ["id"] = id, [name] = Value(3) }, new JsonObject { [name] = Value(4) }) };
        Assert.True(await backEnd.PostAsync<bool>($"{record}/Sync", sync));
        Assert.Equal(Value(3).ToJsonString(), (await backEnd.PostAsync<JsonObject>($"{record}/Get", new { id }))[name]!.ToJsonString());
        Assert.Equal(list.Count + 1, (await backEnd.PostAsync<JsonArray>($"{record}/GetList", new { })).Count);

        Assert.True(await backEnd.PostAsync<bool>($"{record}/Delete", new { id }));
        // The second delete answers false because the row is already gone.
        Assert.False(await backEnd.PostAsync<bool>($"{record}/Delete", new { id }));
        Assert.Null(await backEnd.PostAsync<JsonObject>($"{record}/Get", new { id }));
    }

    [Fact]
    public async Task Page_splits_rows_into_pages_with_totals()
    {
        // Three inserts ensure page 2 of size 2 holds at least one row.
        for (var i = 0; i < 3; i++)
        {
            await backEnd.PostAsync<bool>("SmsReceivers/Set", new { name = "page" });
        }

        var total = (await backEnd.PostAsync<JsonArray>("SmsReceivers/GetList", new { })).Count;
        var page = await backEnd.PostAsync<JsonObject>("SmsReceivers/Page", new { pageIndex = 2, pageSize = 2 });

        Assert.Equal(total, (int)page["totalCount"]);
        // (total + 1) / 2 rounds the page count up, for example a total of 5 gives 3 pages.
        Assert.Equal((total + 1) / 2, (int)page["totalPages"]);
        // Page 2 covers rows 3 and 4. A total of 5 gives min(2, 3) = 2 items, and a total of 3
        // gives 1 item.
        Assert.Equal(Math.Min(2, total - 2), page["items"]!.AsArray().Count);
    }

    [Fact]
    public async Task Set_and_sync_of_a_missing_id_answer_false()
    {
        // No row has id long.MaxValue, so the update finds nothing.
        Assert.False(await backEnd.PostAsync<bool>("Vms/Set", new { id = long.MaxValue }));
        // A sync batch holding one new item and one missing id answers false. The test does not
        // check whether the new item was stored.
        Assert.False(await backEnd.PostAsync<bool>("Vms/Sync", new { items = new object[] { new { caller = "ok" }, new { id = long.MaxValue } } }));
    }
}
