/*
 * Pushes messages either to explicit device tokens or to people, whose tokens come from stored
 * account-client bindings, and maintains those bindings through the account-client service.
 * Sending by person groups the bindings by push platform and merges the per-platform results.
 * Notification types are read as id-name pairs.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using RenneVik.PushMessage.Repository;

namespace RenneVik.PushMessage.Service;

/// <summary>
/// 消息推送服务：按设备或按人员推送，绑定客户端，通知类型键值对
/// </summary>
public class MessageService(PushMessageDbContext db, IUnifiedPushService pushService, IAccountClientService accountClientService) : IMessageService
{
    /// <summary>
    /// No lookup is made here: the request's platform and tokens go straight to a single batch
    /// send.
    /// </summary>
    public Task<PushResult> SendAsync(SendMessageByDeviceRequest request, CancellationToken cancellationToken = default)
    {
        var message = UnifiedPushMessage.From(request);
        message.DeviceTokens = request.DeviceTokens;
        return pushService.SendBatchAsync(request.Platform, message, cancellationToken);
    }

    /// <summary>
    /// 取人员绑定的客户端，按客户端类型(推送平台的名称或编号)分组，逐组推送
    /// </summary>
    public async Task<PushResult> SendAsync(SendMessageByUserRequest request, CancellationToken cancellationToken = default)
    {
        var bindings = await db.Set<AccountClientResponse>().AsNoTracking()
            .Where(binding => request.PersonnelIds.Contains(binding.PersonnelId))
            .ToListAsync(cancellationToken);
        // ClientType is parsed ignoring case; TryParse also accepts numbers, so IsDefined drops
        // values such as "99" that have no member, and unparseable bindings are skipped without
        // error.
        var groups = bindings
            .Select(binding => (Known: Enum.TryParse(binding.ClientType, true, out PushPlatform platform) && Enum.IsDefined(platform), platform, binding.ClientId))
            .Where(binding => binding.Known)
            .GroupBy(binding => binding.platform, binding => binding.ClientId)
            .ToList();
        // An empty PersonnelIds list, or bindings with no known platform, end here.
        if (groups.Count == 0)
        {
            return PushResult.Fail("人员没有绑定推送客户端");
        }

        var results = new List<PushResult>();
        foreach (var group in groups)
        {
            var message = UnifiedPushMessage.From(request);
            // A new message per group keeps one platform's tokens out of another's send, and
            // duplicate client ids within a platform are sent only once.
            message.DeviceTokens = group.Distinct().ToList();
            results.Add(await pushService.SendBatchAsync(group.Key, message, cancellationToken));
        }

        // Success is true only when every group succeeded; Message joins only the failures, while
        // Response joins all replies in group order.
        return new PushResult
        {
            Success = results.All(result => result.Success),
            Message = string.Join("\n", results.Where(result => !result.Success).Select(result => result.Message)),
            Response = string.Join("\n", results.Select(result => result.Response))
        };
    }

    /// <summary>
    /// 只有客户端 Id：没有该客户端的绑定时新增，已有时保留
    /// </summary>
    public async Task<bool> BindClientAsync(string clientId, CancellationToken cancellationToken = default) =>
        await FindBindingAsync(clientId, cancellationToken) != 0 || await BindClientAsync(new BindClientRequest { ClientId = clientId }, cancellationToken);

    /// <summary>
    /// 写入该客户端 Id 的绑定：没有时新增，已有时修改
    /// </summary>
    public async Task<bool> BindClientAsync(BindClientRequest request, CancellationToken cancellationToken = default)
    {
        var binding = request.Adapt<SetAccountClientRequest>();
        // FirstOrDefault gives 0 when the client has no binding, otherwise the existing row's Id,
        // and SetAsync receives that value.
        binding.Id = await FindBindingAsync(request.ClientId, cancellationToken);
        return await accountClientService.SetAsync(binding, cancellationToken);
    }

    /// <summary>
    /// A type of 0 returns every notification type ordered by Id; any other value returns only rows
    /// with that Id.
    /// </summary>
    public async Task<IEnumerable<KeyValue<int, string>>> GetTypeLinkAsync(int type = 0, CancellationToken cancellationToken = default) =>
        await db.Set<NotificationTypeResponse>().AsNoTracking()
            .Where(notificationType => type == 0 || notificationType.Id == type)
            .OrderBy(notificationType => notificationType.Id)
            .Select(notificationType => new KeyValue<int, string> { Key = notificationType.Id, Value = notificationType.Name })
            .ToListAsync(cancellationToken);

    /// <summary>
    /// When several bindings share a ClientId, whichever Id the query returns first is used.
    /// </summary>
    private Task<long> FindBindingAsync(string clientId, CancellationToken cancellationToken) =>
        db.Set<AccountClientResponse>().Where(binding => binding.ClientId == clientId).Select(binding => binding.Id).FirstOrDefaultAsync(cancellationToken);
}
