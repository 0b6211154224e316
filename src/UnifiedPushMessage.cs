using System.Text.Json;

namespace RenneVik.PushMessage;

/// <summary>
/// 统一推送消息
/// </summary>
public class UnifiedPushMessage
{
    /// <summary>
    /// 消息标题
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// 消息内容
    /// </summary>
    public string Content { get; set; }

    /// <summary>
    /// 消息类型：通知显示，静默仅带数据，混合两者都有
    /// </summary>
    public PushMessageType MessageType { get; set; } = PushMessageType.Notification;

    /// <summary>
    /// 消息数据(type、page、query)
    /// </summary>
    public Dictionary<string, string> Data { get; set; } = [];

    /// <summary>
    /// 设备令牌
    /// </summary>
    public List<string> DeviceTokens { get; set; } = [];

    /// <summary>
    /// 标签/频道
    /// </summary>
    public string Topic { get; set; }

    /// <summary>
    /// 是否显示通知
    /// </summary>
    public bool ShowsNotification => MessageType != PushMessageType.Silent;

    /// <summary>
    /// 由发送请求构建
    /// </summary>
    public static UnifiedPushMessage From(SendBaseMessageRequest request) => new()
    {
        Title = request.Title,
        Content = request.Content,
        MessageType = request.MessageType,
        Data = new()
        {
            ["type"] = request.Type.ToString(),
            ["page"] = request.Page ?? "",
            ["query"] = JsonSerializer.Serialize(request.Query ?? [])
        }
    };
}
