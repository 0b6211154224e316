// Stand-in for the push vendors' servers (APNs, FCM, HMS, Mi, OPPO, vivo, Meizu), which can't be
// reached here. It answers the calls that the back end's push strategies make, at the vendors' paths:
// it issues the vendors' auth tokens, checks credentials, signatures and tokens from its settings
// (Vendors:*), refuses a wrong one the way the vendor does, prints each push it accepts as
// "PUSH {platform} {target} {title}" and answers in the vendor's format.
// Usage: dotnet run -- <port>
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls($"http://localhost:{(args.Length > 0 ? args[0] : "5100")}");
var app = builder.Build();
var vendors = app.Configuration.GetSection("Vendors");
string Setting(string key) => vendors[key];
// Issued tokens are kept for the life of the process and never expire, although the HMS answer
// reports expires_in 3600; the vendors' real auth tokens lapse after their lifetime, and calls
// that carry a stale one are refused.
var tokens = new ConcurrentDictionary<string, string>();
string Issue(string vendor)
{
    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
    tokens[token] = vendor;
    return token;
}

bool Issued(string vendor, string token) => token != null && tokens.TryGetValue(token, out var owner) && owner == vendor;
void Accept(string platform, string target, string title) => Console.WriteLine($"PUSH {platform} {target} {title}");
string Hex(HashAlgorithm hash, string text) => Convert.ToHexStringLower(hash.ComputeHash(Encoding.UTF8.GetBytes(text)));
async Task<JsonObject> Json(HttpRequest request) => (await JsonNode.ParseAsync(request.Body))!.AsObject();

// APNs: ES256 provider token signed by the P8 key, one device token per request
using var apnsKey = ECDsa.Create();
apnsKey.ImportFromPem(File.ReadAllText(Path.Combine(app.Environment.ContentRootPath, Setting("Apns:P8KeyFilePath"))));
app.MapPost("/3/device/{token}", async (string token, HttpRequest request) =>
{
    var jwt = request.Headers.Authorization.ToString().Split(' ').Last().Split('.');
    string Part(int i) => Encoding.UTF8.GetString(Base64Url(jwt[i]));
    // Only kid, iss and the ES256 signature are checked, not iat, so a provider token of any age
    // passes; APNs refuses one older than an hour with ExpiredProviderToken.
    if (jwt.Length != 3 || JsonNode.Parse(Part(0))?["kid"]?.ToString() != Setting("Apns:KeyId")
        || JsonNode.Parse(Part(1))?["iss"]?.ToString() != Setting("Apns:TeamId")
        || !apnsKey.VerifyData(Encoding.ASCII.GetBytes($"{jwt[0]}.{jwt[1]}"), Base64Url(jwt[2]), HashAlgorithmName.SHA256))
    {
        return Results.Json(new { reason = "InvalidProviderToken" }, statusCode: 403);
    }

    if (request.Headers["apns-topic"] != Setting("Apns:BundleId"))
    {
        return Results.Json(new { reason = "TopicDisallowed" }, statusCode: 400);
    }

    var body = await Json(request);
    // Any device token is accepted, whereas APNs answers BadDeviceToken for a malformed token and
    // Unregistered for one that is no longer valid.
    Accept("APNs", token, body["aps"]?["alert"]?["title"]?.ToString());
    request.HttpContext.Response.Headers["apns-id"] = Guid.NewGuid().ToString();
    return Results.Ok();
});

// FCM: legacy HTTP API with the server key
app.MapPost("/fcm/send", async (HttpRequest request) =>
{
    if (request.Headers.Authorization != $"key={Setting("Fcm:ServerKey")}")
    {
        return Results.Content("<HTML><HEAD><TITLE>Unauthorized</TITLE></HEAD><BODY><H1>Unauthorized</H1><H2>Error 401</H2></BODY></HTML>", "text/html", statusCode: 401);
    }

    var body = await Json(request);
    var title = body["notification"]?["title"]?.ToString();
    if (body["to"] is { } to)
    {
        Accept("FCM", to.ToString(), title);
        return Results.Json(new { message_id = Random.Shared.NextInt64() });
    }

    // Every registration token counts as a success, with failure fixed at 0; real FCM reports
    // per-token errors such as NotRegistered or InvalidRegistration and counts them as failures.
    var ids = body["registration_ids"]!.AsArray().Select(t => t!.ToString()).ToList();
    ids.ForEach(id => Accept("FCM", id, title));
    return Results.Json(new { multicast_id = Random.Shared.NextInt64(), success = ids.Count, failure = 0, canonical_ids = 0, results = ids.Select(_ => new { message_id = $"0:{Random.Shared.NextInt64()}" }) });
});

// HMS: OAuth client credentials, then the push API with the access token
app.MapPost("/oauth2/v3/token", (HttpRequest request) =>
    request.Form["client_id"] == Setting("Hms:ClientId") && request.Form["client_secret"] == Setting("Hms:ClientSecret")
        ? Results.Json(new { access_token = Issue("hms"), expires_in = 3600, token_type = "Bearer" })
        : Results.Json(new { sub_error = 20001, error_description = "invalid client", error = 1101 }, statusCode: 400));
app.MapPost("/v1/{appId}/messages:send", async (string appId, HttpRequest request) =>
{
    if (!Issued("hms", request.Headers.Authorization.ToString().Replace("Bearer ", "")))
    {
        return Results.Json(new { code = "80200003", msg = "OAuth token expired." }, statusCode: 401);
    }

    if (appId != Setting("Hms:AppId"))
    {
        return Results.Json(new { code = "80300002", msg = "The current app does not have the permission to send messages." });
    }

    var message = (await Json(request))["message"]!;
    var title = message["notification"]?["title"]?.ToString();
    var targets = message["token"] is JsonArray list ? list.Select(t => t!.ToString()) : [$"topic:{message["topic"]}"];
    foreach (var target in targets)
    {
        Accept("HMS", target, title);
    }

    return Results.Json(new { code = "80000000", msg = "Success", requestId = Guid.NewGuid().ToString("N") });
});

// Mi: the AppSecret as the authorization key, restricted to the package name
app.MapPost("/v3/message/{target}", (string target, HttpRequest request) =>
{
    var form = request.Form;
    if (request.Headers.Authorization != $"key={Setting("Mi:AppSecret")}")
    {
        return Results.Json(new { result = "error", code = 21301, description = "认证失败", reason = "Invalid Authorization" });
    }

    if (form["restricted_package_name"] != Setting("Mi:AppPackageName"))
    {
        return Results.Json(new { result = "error", code = 22022, description = "包名不匹配", reason = "Invalid restricted_package_name" });
    }

    var targets = target switch
    {
        "regid" => form["registration_id"].ToString().Split(','),
        "topic" => [$"topic:{form["topic"]}"],
        _ => ["all"]
    };
    foreach (var id in targets)
    {
        Accept("Mi", id, form["title"]);
    }

    return Results.Json(new { result = "ok", code = 0, description = "成功", data = new { id = $"slm{Random.Shared.NextInt64()}" } });
});

// OPPO: auth_token for app_key + timestamp + SHA-256 signature with the master secret
app.MapPost("/server/v1/auth", (HttpRequest request) =>
{
    var form = request.Form;
    var sign = Hex(SHA256.Create(), $"{Setting("Oppo:AppKey")}{form["timestamp"]}{Setting("Oppo:MasterSecret")}");
    return form["app_key"] == Setting("Oppo:AppKey") && form["sign"] == sign
        ? Results.Json(new { code = 0, message = "Success", data = new { auth_token = Issue("oppo"), create_time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() } })
        : Results.Json(new { code = 14, message = "Invalid Sign" });
});
var oppoMessages = new ConcurrentDictionary<string, string>();
app.MapPost("/server/v1/message/notification/{action}", (string action, HttpRequest request) =>
{
    if (!Issued("oppo", request.Headers["auth_token"]))
    {
        return Results.Json(new { code = 11, message = "Invalid AuthToken" });
    }

    var form = request.Form;
    switch (action)
    {
        case "unicast_batch":
            var messages = JsonNode.Parse(form["messages"].ToString())!.AsArray();
            foreach (var message in messages)
            {
                Accept("OPPO", message!["target_value"]!.ToString(), message["notification"]!["title"]!.ToString());
            }

            return Results.Json(new { code = 0, message = "Success", data = messages.Select(m => new { messageId = Guid.NewGuid().ToString("N"), registrationId = m!["target_value"]!.ToString() }) });
        case "save_message_content":
            var id = Guid.NewGuid().ToString("N");
            oppoMessages[id] = form["title"];
            return Results.Json(new { code = 0, message = "Success", data = new { message_id = id } });
        case "broadcast" when oppoMessages.TryGetValue(form["message_id"].ToString(), out var title):
            Accept("OPPO", form["target_type"] == "1" ? "all" : $"tag:{form["target_value"]}", title);
            return Results.Json(new { code = 0, message = "Success", data = new { message_id = form["message_id"].ToString(), task_id = Guid.NewGuid().ToString("N") } });
        default:
            return Results.Json(new { code = 33, message = "The Message Is Not Exist" });
    }
});

// vivo: authToken for appId + appKey + timestamp + MD5 signature with the app secret
app.MapPost("/message/auth", async (HttpRequest request) =>
{
    var body = await Json(request);
    var sign = Hex(MD5.Create(), $"{Setting("Vivo:AppId")}{Setting("Vivo:AppKey")}{body["timestamp"]}{Setting("Vivo:AppSecret")}");
    return body["appId"]?.ToString() == Setting("Vivo:AppId") && body["appKey"]?.ToString() == Setting("Vivo:AppKey") && body["sign"]?.ToString() == sign
        ? Results.Json(new { result = 0, desc = "请求成功", authToken = Issue("vivo") })
        : Results.Json(new { result = 10010, desc = "sign校验失败" });
});
var vivoTasks = new ConcurrentDictionary<string, string>();
app.MapPost("/message/{action}", async (string action, HttpRequest request) =>
{
    if (!Issued("vivo", request.Headers["authToken"]))
    {
        return Results.Json(new { result = 10000, desc = "authToken不合法" });
    }

    var body = await Json(request);
    var title = body["title"]?.ToString();
    switch (action)
    {
        case "send":
            Accept("vivo", body["regId"]!.ToString(), title);
            return Results.Json(new { result = 0, desc = "请求成功", taskId = Guid.NewGuid().ToString("N") });
        case "saveListPayload":
            var taskId = Guid.NewGuid().ToString("N");
            vivoTasks[taskId] = title;
            return Results.Json(new { result = 0, desc = "请求成功", taskId });
        case "pushToList" when vivoTasks.TryGetValue(body["taskId"]?.ToString() ?? "", out var saved):
            foreach (var regId in body["regIds"]!.AsArray())
            {
                Accept("vivo", regId!.ToString(), saved);
            }

            return Results.Json(new { result = 0, desc = "请求成功", invalidUsers = Array.Empty<object>() });
        case "tagPush":
            Accept("vivo", $"tag:{string.Join(',', body["tagExpression"]!["orTags"]!.AsArray())}", title);
            return Results.Json(new { result = 0, desc = "请求成功", taskId = Guid.NewGuid().ToString("N") });
        case "all":
            Accept("vivo", "all", title);
            return Results.Json(new { result = 0, desc = "请求成功", taskId = Guid.NewGuid().ToString("N") });
        default:
            return Results.Json(new { result = 10070, desc = "taskId不合法" });
    }
});

// Meizu: MD5 signature over the sorted parameters and the app secret
app.MapPost("/garcia/api/server/push/{kind}/{action}", (string kind, string action, HttpRequest request) =>
{
    var form = request.Form;
    var signed = string.Concat(form.Where(f => f.Key != "sign").OrderBy(f => f.Key, StringComparer.Ordinal).Select(f => $"{f.Key}={f.Value}"));
    if (form["appId"] != Setting("Meizu:AppId") || form["sign"] != Hex(MD5.Create(), signed + Setting("Meizu:AppSecret")))
    {
        return Results.Json(new { code = "1006", message = "签名不正确", value = new { }, redirect = "" });
    }

    var message = JsonNode.Parse(form["messageJson"].ToString())!;
    var title = (message["noticeBarInfo"]?["title"] ?? message["title"])?.ToString();
    var targets = action switch
    {
        "pushByPushId" => form["pushIds"].ToString().Split(','),
        "pushToTag" => [$"tag:{form["tagName"]}"],
        _ => ["all"]
    };
    foreach (var target in targets)
    {
        Accept("Meizu", target, title);
    }

    return Results.Json(new { code = "200", message = "", value = new { msgId = Guid.NewGuid().ToString("N") }, redirect = "" });
});

app.Run();

static byte[] Base64Url(string text) => Convert.FromBase64String(text.Replace('-', '+').Replace('_', '/').PadRight((text.Length + 3) / 4 * 4, '='));
