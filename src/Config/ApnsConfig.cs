using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Config;

/// <summary>
/// APNs推送配置
/// </summary>
public class ApnsConfig
{
    /// <summary>
    /// 是否启用APNs
    /// </summary>
    [DisplayName("是否启用")]
    [Display(Name = "是否启用", Description = "是否启用APNs推送服务")]
    [Required]
    public bool Enabled { get; set; }

    /// <summary>
    /// 包名
    /// </summary>
    [DisplayName("应用包名")]
    [Display(Name = "应用包名", Description = "iOS应用Bundle ID")]
    [Required(ErrorMessage = "应用包名不能为空")]
    [StringLength(100, ErrorMessage = "应用包名长度不能超过100个字符")]
    public string BundleId { get; set; }

    /// <summary>
    /// 团队ID
    /// </summary>
    [DisplayName("团队ID")]
    [Display(Name = "团队ID", Description = "Apple开发者团队ID")]
    [Required(ErrorMessage = "团队ID不能为空")]
    [StringLength(20, ErrorMessage = "团队ID长度不能超过20个字符")]
    public string TeamId { get; set; }

    /// <summary>
    /// 密钥ID
    /// </summary>
    [DisplayName("密钥ID")]
    [Display(Name = "密钥ID", Description = "APNs认证密钥ID")]
    [Required(ErrorMessage = "密钥ID不能为空")]
    [StringLength(20, ErrorMessage = "密钥ID长度不能超过20个字符")]
    public string KeyId { get; set; }

    /// <summary>
    /// P8密钥路径
    /// </summary>
    [DisplayName("P8密钥文件路径")]
    [Display(Name = "P8密钥文件路径", Description = "APNs认证P8私钥文件路径")]
    [Required(ErrorMessage = "P8密钥文件路径不能为空")]
    [StringLength(500, ErrorMessage = "密钥文件路径长度不能超过500个字符")]
    public string P8KeyFilePath { get; set; }

    /// <summary>
    /// 是否生产环境
    /// </summary>
    [DisplayName("是否生产环境")]
    [Display(Name = "是否生产环境", Description = "是否生产环境")]
    [DefaultValue(true)]
    public bool IsProduction { get; set; } = true;

    /// <summary>
    /// 生产环境API地址
    /// </summary>
    [DisplayName("API地址")]
    [Display(Name = "API地址", Description = "APNs生产环境API地址")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    [DefaultValue("https://api.push.apple.com")]
    public string ApiUrl { get; set; } = "https://api.push.apple.com";

    /// <summary>
    /// 开发环境API地址
    /// </summary>
    [DisplayName("开发环境API地址")]
    [Display(Name = "开发环境API地址", Description = "APNs开发环境API地址")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    [DefaultValue("https://api.sandbox.push.apple.com")]
    public string SandboxApiUrl { get; set; } = "https://api.sandbox.push.apple.com";

    /// <summary>
    /// 缓存Key
    /// </summary>
    public string CacheKey => $"{TeamId}_{KeyId}_{BundleId}";
}
