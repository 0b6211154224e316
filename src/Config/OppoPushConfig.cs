using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Config;

/// <summary>
/// OPPO推送服务配置
/// </summary>
public class OppoPushConfig
{
    /// <summary>
    /// 是否启用
    /// </summary>
    [DisplayName("是否启用")]
    [Display(Name = "是否启用", Description = "是否启用OPPO推送服务")]
    [Required]
    public bool Enabled { get; set; }

    /// <summary>
    /// 应用Key
    /// </summary>
    [DisplayName("应用Key")]
    [Display(Name = "应用Key", Description = "OPPO应用Key")]
    [Required(ErrorMessage = "应用Key不能为空")]
    [StringLength(50, ErrorMessage = "应用Key长度不能超过50个字符")]
    public string AppKey { get; set; }

    /// <summary>
    /// Master Secret
    /// </summary>
    [DisplayName("Master Secret")]
    [Display(Name = "Master Secret", Description = "OPPO主密钥")]
    [Required(ErrorMessage = "Master Secret不能为空")]
    [StringLength(100, ErrorMessage = "Master Secret长度不能超过100个字符")]
    public string MasterSecret { get; set; }

    /// <summary>
    /// 应用ID
    /// </summary>
    [DisplayName("应用ID")]
    [Display(Name = "应用ID", Description = "OPPO应用ID")]
    [Required(ErrorMessage = "应用ID不能为空")]
    [StringLength(50, ErrorMessage = "应用ID长度不能超过50个字符")]
    public string AppId { get; set; }

    /// <summary>
    /// API地址
    /// </summary>
    [DisplayName("API地址")]
    [Display(Name = "API地址", Description = "OPPO推送API地址")]
    [DefaultValue("https://api.push.oppo.com")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    public string ApiUrl { get; set; } = "https://api.push.oppo.com";
}
