using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Config;

/// <summary>
/// 华为推送配置
/// </summary>
public class HmsPushConfig
{
    /// <summary>
    /// 是否启用
    /// </summary>
    [DisplayName("是否启用")]
    [Display(Name = "是否启用", Description = "是否启用华为推送服务")]
    [Required]
    public bool Enabled { get; set; }

    /// <summary>
    /// 应用ID
    /// </summary>
    [DisplayName("应用ID")]
    [Display(Name = "应用ID", Description = "华为应用ID")]
    [Required(ErrorMessage = "应用ID不能为空")]
    [StringLength(50, ErrorMessage = "应用ID长度不能超过50个字符")]
    public string AppId { get; set; }

    /// <summary>
    /// 应用密钥
    /// </summary>
    [DisplayName("客户端密钥")]
    [Display(Name = "客户端密钥", Description = "华为客户端密钥")]
    [Required(ErrorMessage = "客户端密钥不能为空")]
    [StringLength(200, ErrorMessage = "客户端密钥长度不能超过200个字符")]
    public string ClientSecret { get; set; }

    /// <summary>
    /// 客户端ID
    /// </summary>
    [DisplayName("客户端ID")]
    [Display(Name = "客户端ID", Description = "华为客户端ID")]
    [Required(ErrorMessage = "客户端ID不能为空")]
    [StringLength(100, ErrorMessage = "客户端ID长度不能超过100个字符")]
    public string ClientId { get; set; }

    /// <summary>
    /// 项目ID
    /// </summary>
    [DisplayName("项目ID")]
    [Display(Name = "项目ID", Description = "华为推送项目ID")]
    [Required(ErrorMessage = "项目ID不能为空")]
    [StringLength(50, ErrorMessage = "项目ID长度不能超过50个字符")]
    public string ProjectId { get; set; }

    /// <summary>
    /// 令牌地址
    /// </summary>
    [DisplayName("令牌地址")]
    [Display(Name = "令牌地址", Description = "华为OAuth2.0令牌获取地址")]
    [Url(ErrorMessage = "令牌地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "令牌地址长度不能超过200个字符")]
    [DefaultValue("https://oauth-login.cloud.huawei.com/oauth2/v3/token")]
    public string TokenUrl { get; set; } = "https://oauth-login.cloud.huawei.com/oauth2/v3/token";

    /// <summary>
    /// API地址
    /// </summary>
    [DisplayName("推送API地址")]
    [Display(Name = "推送API地址", Description = "华为推送API地址")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    [DefaultValue("https://push-api.cloud.huawei.com")]
    public string PushApiUrl { get; set; } = "https://push-api.cloud.huawei.com";
}
