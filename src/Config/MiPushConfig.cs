using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Config;

/// <summary>
/// 小米推送配置
/// </summary>
public class MiPushConfig
{
    /// <summary>
    /// 是否启用
    /// </summary>
    [DisplayName("是否启用")]
    [Display(Name = "是否启用", Description = "是否启用小米推送服务")]
    [Required]
    public bool Enabled { get; set; }

    /// <summary>
    /// 应用包名
    /// </summary>
    [DisplayName("应用包名")]
    [Display(Name = "应用包名", Description = "小米应用包名")]
    [Required(ErrorMessage = "应用包名不能为空")]
    [StringLength(100, ErrorMessage = "应用包名长度不能超过100个字符")]
    public string AppPackageName { get; set; }

    /// <summary>
    /// 应用ID
    /// </summary>
    [DisplayName("应用ID")]
    [Display(Name = "应用ID", Description = "小米应用ID")]
    [Required(ErrorMessage = "应用ID不能为空")]
    [StringLength(50, ErrorMessage = "应用ID长度不能超过50个字符")]
    public string AppId { get; set; }

    /// <summary>
    /// 应用密钥
    /// </summary>
    [DisplayName("应用密钥")]
    [Display(Name = "应用密钥", Description = "小米应用密钥")]
    [Required(ErrorMessage = "应用密钥不能为空")]
    [StringLength(100, ErrorMessage = "应用密钥长度不能超过100个字符")]
    public string AppSecret { get; set; }

    /// <summary>
    /// API地址
    /// </summary>
    [DisplayName("API地址")]
    [Display(Name = "API地址", Description = "小米推送API地址")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    [DefaultValue("https://api.xmpush.xiaomi.com")]
    public string ApiUrl { get; set; } = "https://api.xmpush.xiaomi.com";
}
