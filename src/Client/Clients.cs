/*
 * Declares eleven client contracts for the push-message module, one per record kind: account
 * assets, asset change logs, Ams, AmsReceivers, AmsTemplateAccount, AmsTemplates, in-app
 * notifications, notification types, SMS, SMS signatures and SMS receivers. Each interface closes
 * ISetClient over its own Set request type and adds the same five asynchronous operations: paged
 * listing, unpaged listing, single fetch, sync and delete. Both listing calls return an item
 * response type, while the single fetch returns a separate full response type. Single fetch and
 * delete take the same key request type.
 */
using System.ComponentModel;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.PushMessage.Response;
using RenneVik.PushMessage.Request;

namespace RenneVik.PushMessage.Client;

/// <summary>
/// Description and DisplayName are System.ComponentModel metadata attributes holding Chinese
/// labels, here "account asset access client". They are only seen through reflection and do not
/// change what an implementation does.
/// </summary>
[Description("账户资产访问客户端类")]
public interface IAssetsClient : ISetClient<SetAssetsRequest>
{
    /// <summary>
    /// Paging parameters travel inside PageAssetsRequest and come back as an IPagedList of
    /// AssetsItemResponse. GetListAsync below yields the same item type as a plain sequence.
    /// </summary>
    [DisplayName("获取账户资产分页列表")]
    Task<IPagedList<AssetsItemResponse>> PageAsync(PageAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// The cancellationToken default is CancellationToken.None, so callers that omit it get a call
    /// this parameter can never cancel. The same default holds on every method in the file.
    /// </summary>
    [DisplayName("获取账户资产列表")]
    Task<IEnumerable<AssetsItemResponse>> GetListAsync(ListAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// KeyAssetsRequest is also the argument of DeleteAsync, and the answer is the full
    /// AssetsResponse rather than the item shape from the listing calls.
    /// </summary>
    [DisplayName("获取单条账户资产对象实例")]
    Task<AssetsResponse> GetAsync(KeyAssetsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Every SyncAsync here is the only member of its interface without a DisplayName, so
    /// reflection over DisplayName finds no label for it. Its SyncRequest wraps SetAssetsRequest,
    /// the type ISetClient is closed over.
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetAssetsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns only a bool, so the contract carries no detail beyond success or failure.
    /// </summary>
    [DisplayName("删除账户资产")]
    Task<bool> DeleteAsync(KeyAssetsRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Same five-operation shape as IAssetsClient, specialised to asset change log types and labelled
/// "account asset change log access client".
/// </summary>
[Description("账户资产变更日志访问客户端类")]
public interface IAssetChangeLogsClient : ISetClient<SetAssetChangeLogsRequest>
{
    [DisplayName("获取账户资产变更日志分页列表")]
    Task<IPagedList<AssetChangeLogsItemResponse>> PageAsync(PageAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取账户资产变更日志列表")]
    Task<IEnumerable<AssetChangeLogsItemResponse>> GetListAsync(ListAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条账户资产变更日志对象实例")]
    Task<AssetChangeLogsResponse> GetAsync(KeyAssetChangeLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Uses the same Set request type as the ISetClient base, so changing SetAssetChangeLogsRequest
    /// touches both places.
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetAssetChangeLogsRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除账户资产变更日志")]
    Task<bool> DeleteAsync(KeyAssetChangeLogsRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Ams is used as written in type names and labels. The contract mirrors the others with
/// Ams-prefixed Page, List, Key and Set request types.
/// </summary>
[Description("Ams访问客户端类")]
public interface IAmsClient : ISetClient<SetAmsRequest>
{
    [DisplayName("获取Ams分页列表")]
    Task<IPagedList<AmsItemResponse>> PageAsync(PageAmsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取Ams列表")]
    Task<IEnumerable<AmsItemResponse>> GetListAsync(ListAmsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// GetAsync and DeleteAsync both take KeyAmsRequest, so the same key object can be passed to
    /// either call.
    /// </summary>
    [DisplayName("获取单条Ams对象实例")]
    Task<AmsResponse> GetAsync(KeyAmsRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetAmsRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除Ams")]
    Task<bool> DeleteAsync(KeyAmsRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// AmsReceivers contract, following the same pattern with AmsReceivers request and response types.
/// </summary>
[Description("AmsReceivers访问客户端类")]
public interface IAmsReceiversClient : ISetClient<SetAmsReceiversRequest>
{
    [DisplayName("获取AmsReceivers分页列表")]
    Task<IPagedList<AmsReceiversItemResponse>> PageAsync(PageAmsReceiversRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取AmsReceivers列表")]
    Task<IEnumerable<AmsReceiversItemResponse>> GetListAsync(ListAmsReceiversRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条AmsReceivers对象实例")]
    Task<AmsReceiversResponse> GetAsync(KeyAmsReceiversRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetAmsReceiversRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除AmsReceivers")]
    Task<bool> DeleteAsync(KeyAmsReceiversRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// AmsTemplateAccount contract. It too uses its own SetAmsTemplateAccountRequest for both the base
/// interface and sync.
/// </summary>
[Description("AmsTemplateAccount访问客户端类")]
public interface IAmsTemplateAccountClient : ISetClient<SetAmsTemplateAccountRequest>
{
    [DisplayName("获取AmsTemplateAccount分页列表")]
    Task<IPagedList<AmsTemplateAccountItemResponse>> PageAsync(PageAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取AmsTemplateAccount列表")]
    Task<IEnumerable<AmsTemplateAccountItemResponse>> GetListAsync(ListAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条AmsTemplateAccount对象实例")]
    Task<AmsTemplateAccountResponse> GetAsync(KeyAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetAmsTemplateAccountRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除AmsTemplateAccount")]
    Task<bool> DeleteAsync(KeyAmsTemplateAccountRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// AmsTemplates contract with the same five operations. Listing returns AmsTemplatesItemResponse
/// and single fetch returns AmsTemplatesResponse.
/// </summary>
[Description("AmsTemplates访问客户端类")]
public interface IAmsTemplatesClient : ISetClient<SetAmsTemplatesRequest>
{
    [DisplayName("获取AmsTemplates分页列表")]
    Task<IPagedList<AmsTemplatesItemResponse>> PageAsync(PageAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取AmsTemplates列表")]
    Task<IEnumerable<AmsTemplatesItemResponse>> GetListAsync(ListAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条AmsTemplates对象实例")]
    Task<AmsTemplatesResponse> GetAsync(KeyAmsTemplatesRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetAmsTemplatesRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除AmsTemplates")]
    Task<bool> DeleteAsync(KeyAmsTemplatesRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Labelled in-app notifications. Same pattern, built on SetNotificationsRequest and the
/// Notifications request and response types.
/// </summary>
[Description("站内通知访问客户端类")]
public interface INotificationsClient : ISetClient<SetNotificationsRequest>
{
    [DisplayName("获取站内通知分页列表")]
    Task<IPagedList<NotificationsItemResponse>> PageAsync(PageNotificationsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取站内通知列表")]
    Task<IEnumerable<NotificationsItemResponse>> GetListAsync(ListNotificationsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条站内通知对象实例")]
    Task<NotificationsResponse> GetAsync(KeyNotificationsRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetNotificationsRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除站内通知")]
    Task<bool> DeleteAsync(KeyNotificationsRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Labelled notification types. Its type names use the singular NotificationType, against the
/// plural Notifications of the interface above.
/// </summary>
[Description("通知类型访问客户端类")]
public interface INotificationTypeClient : ISetClient<SetNotificationTypeRequest>
{
    [DisplayName("获取通知类型分页列表")]
    Task<IPagedList<NotificationTypeItemResponse>> PageAsync(PageNotificationTypeRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取通知类型列表")]
    Task<IEnumerable<NotificationTypeItemResponse>> GetListAsync(ListNotificationTypeRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条通知类型对象实例")]
    Task<NotificationTypeResponse> GetAsync(KeyNotificationTypeRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetNotificationTypeRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除通知类型")]
    Task<bool> DeleteAsync(KeyNotificationTypeRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Labelled SMS messages. Same five operations over Sms-prefixed types.
/// </summary>
[Description("短信访问客户端类")]
public interface ISmsClient : ISetClient<SetSmsRequest>
{
    [DisplayName("获取短信分页列表")]
    Task<IPagedList<SmsItemResponse>> PageAsync(PageSmsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取短信列表")]
    Task<IEnumerable<SmsItemResponse>> GetListAsync(ListSmsRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条短信对象实例")]
    Task<SmsResponse> GetAsync(KeySmsRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetSmsRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除短信")]
    Task<bool> DeleteAsync(KeySmsRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Labelled SMS signatures, with SmsSignNames-prefixed request and response types.
/// </summary>
[Description("短信签名访问客户端类")]
public interface ISmsSignNamesClient : ISetClient<SetSmsSignNamesRequest>
{
    [DisplayName("获取短信签名分页列表")]
    Task<IPagedList<SmsSignNamesItemResponse>> PageAsync(PageSmsSignNamesRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取短信签名列表")]
    Task<IEnumerable<SmsSignNamesItemResponse>> GetListAsync(ListSmsSignNamesRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条短信签名对象实例")]
    Task<SmsSignNamesResponse> GetAsync(KeySmsSignNamesRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetSmsSignNamesRequest> request, CancellationToken cancellationToken = default);

    [DisplayName("删除短信签名")]
    Task<bool> DeleteAsync(KeySmsSignNamesRequest request, CancellationToken cancellationToken = default);
}

/// <summary>
/// Labelled SMS receivers, last of the eleven contracts, built the same way on SmsReceivers types.
/// </summary>
[Description("短信接收者访问客户端类")]
public interface ISmsReceiversClient : ISetClient<SetSmsReceiversRequest>
{
    [DisplayName("获取短信接收者分页列表")]
    Task<IPagedList<SmsReceiversItemResponse>> PageAsync(PageSmsReceiversRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取短信接收者列表")]
    Task<IEnumerable<SmsReceiversItemResponse>> GetListAsync(ListSmsReceiversRequest request, CancellationToken cancellationToken = default);

    [DisplayName("获取单条短信接收者对象实例")]
    Task<SmsReceiversResponse> GetAsync(KeySmsReceiversRequest request, CancellationToken cancellationToken = default);

    Task<bool> SyncAsync(SyncRequest<SetSmsReceiversRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Deletion is keyed by KeySmsReceiversRequest, the same type GetAsync takes, and again reports
    /// only a bool.
    /// </summary>
    [DisplayName("删除短信接收者")]
    Task<bool> DeleteAsync(KeySmsReceiversRequest request, CancellationToken cancellationToken = default);
}
