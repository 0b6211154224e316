using System.ComponentModel;

namespace RenneVik.Enums;

/// <summary>
/// 推送平台
/// </summary>
[Description("推送平台")]
public enum PushPlatform
{
    /// <summary>
    /// 苹果推送服务
    /// </summary>
    [Description("苹果推送服务")]
    [System.ComponentModel.DataAnnotations.Display(Name = "苹果推送服务(APNs)")]
    APNs = 1,

    /// <summary>
    /// Firebase云消息
    /// </summary>
    [Description("Firebase云消息")]
    [System.ComponentModel.DataAnnotations.Display(Name = "Firebase云消息(FCM)")]
    FCM = 2,

    /// <summary>
    /// 华为推送服务
    /// </summary>
    [Description("华为推送服务")]
    [System.ComponentModel.DataAnnotations.Display(Name = "华为推送服务(HMS)")]
    HMSPush = 3,

    /// <summary>
    /// 小米推送服务
    /// </summary>
    [Description("小米推送服务")]
    [System.ComponentModel.DataAnnotations.Display(Name = "小米推送服务")]
    MiPush = 4,

    /// <summary>
    /// OPPO推送服务
    /// </summary>
    [Description("OPPO推送服务")]
    [System.ComponentModel.DataAnnotations.Display(Name = "OPPO推送服务")]
    OppoPush = 5,

    /// <summary>
    /// vivo推送服务
    /// </summary>
    [Description("vivo推送服务")]
    [System.ComponentModel.DataAnnotations.Display(Name = "vivo推送服务")]
    VivoPush = 6,

    /// <summary>
    /// 魅族推送服务
    /// </summary>
    [Description("魅族推送服务")]
    [System.ComponentModel.DataAnnotations.Display(Name = "魅族推送服务")]
    MeizuPush = 7
}

/// <summary>
/// 推送消息类型
/// </summary>
[Description("推送消息类型")]
public enum PushMessageType
{
    /// <summary>
    /// 通知消息
    /// </summary>
    [Description("通知消息")]
    [System.ComponentModel.DataAnnotations.Display(Name = "通知消息", Description = "显示在通知栏")]
    Notification = 1,

    /// <summary>
    /// 静默消息
    /// </summary>
    [Description("静默消息")]
    [System.ComponentModel.DataAnnotations.Display(Name = "静默消息", Description = "不显示通知，仅传输数据")]
    Silent = 2,

    /// <summary>
    /// 混合消息
    /// </summary>
    [Description("混合消息")]
    [System.ComponentModel.DataAnnotations.Display(Name = "混合消息", Description = "同时包含通知和数据")]
    Hybrid = 3
}
