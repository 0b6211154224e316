using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Config;

/// <summary>
/// vivo推送服务配置
/// </summary>
public class VivoPushConfig
{
    /// <summary>
    /// 是否启用
    /// </summary>
    [DisplayName("是否启用")]
    [Display(Name = "是否启用", Description = "是否启用vivo推送服务")]
    [Required]
    public bool Enabled { get; set; }

    /// <summary>
    /// 应用ID
    /// </summary>
    [DisplayName("应用ID")]
    [Display(Name = "应用ID", Description = "vivo应用ID")]
    [Required(ErrorMessage = "应用ID不能为空")]
    [StringLength(50, ErrorMessage = "应用ID长度不能超过50个字符")]
    public string AppId { get; set; }

    /// <summary>
    /// 应用Key
    /// </summary>
    [DisplayName("应用Key")]
    [Display(Name = "应用Key", Description = "vivo应用Key")]
    [Required(ErrorMessage = "应用Key不能为空")]
    [StringLength(100, ErrorMessage = "应用Key长度不能超过100个字符")]
    public string AppKey { get; set; }

    /// <summary>
    /// 应用密钥
    /// </summary>
    [DisplayName("应用密钥")]
    [Display(Name = "应用密钥", Description = "vivo应用密钥")]
    [Required(ErrorMessage = "应用密钥不能为空")]
    [StringLength(100, ErrorMessage = "应用密钥长度不能超过100个字符")]
    public string AppSecret { get; set; }

    /// <summary>
    /// 包名
    /// </summary>
    [DisplayName("应用包名")]
    [Display(Name = "应用包名", Description = "Android应用包名")]
    [Required(ErrorMessage = "应用包名不能为空")]
    [StringLength(100, ErrorMessage = "应用包名长度不能超过100个字符")]
    public string PackageName { get; set; }

    /// <summary>
    /// API地址
    /// </summary>
    [DisplayName("API地址")]
    [Display(Name = "API地址", Description = "vivo推送API地址")]
    [DefaultValue("https://api-push.vivo.com.cn")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    public string ApiUrl { get; set; } = "https://api-push.vivo.com.cn";

    /// <summary>
    /// 最大重试次数
    /// </summary>
    [DisplayName("最大重试次数")]
    [Display(Name = "最大重试次数", Description = "推送失败时的最大重试次数")]
    [Range(0, 10, ErrorMessage = "最大重试次数必须在0-10之间")]
    [DefaultValue(3)]
    public int MaxRetryCount { get; set; } = 3;

    /// <summary>
    /// 超时时间（秒）
    /// </summary>
    [DisplayName("超时时间")]
    [Display(Name = "超时时间", Description = "HTTP请求超时时间（秒）")]
    [Range(5, 300, ErrorMessage = "超时时间必须在5-300秒之间")]
    [DefaultValue(30)]
    public int TimeoutSeconds { get; set; } = 30;
}
