using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Config;

/// <summary>
/// FCM推送配置
/// </summary>
public class FcmConfig
{
    /// <summary>
    /// 是否启用FCM
    /// </summary>
    [DisplayName("是否启用")]
    [Display(Name = "是否启用", Description = "是否启用FCM推送服务")]
    [Required]
    public bool Enabled { get; set; }

    /// <summary>
    /// FCM服务器密钥
    /// </summary>
    [DisplayName("服务器密钥")]
    [Display(Name = "服务器密钥", Description = "FCM服务器密钥")]
    [Required(ErrorMessage = "服务器密钥不能为空")]
    [StringLength(200, ErrorMessage = "服务器密钥长度不能超过200个字符")]
    public string ServerKey { get; set; }

    /// <summary>
    /// FCM发送者ID
    /// </summary>
    [DisplayName("发送者ID")]
    [Display(Name = "发送者ID", Description = "FCM发送者ID")]
    [Required(ErrorMessage = "发送者ID不能为空")]
    [StringLength(50, ErrorMessage = "发送者ID长度不能超过50个字符")]
    public string SenderId { get; set; }

    /// <summary>
    /// FCM项目ID
    /// </summary>
    [DisplayName("项目ID")]
    [Display(Name = "项目ID", Description = "Firebase项目ID")]
    [Required(ErrorMessage = "项目ID不能为空")]
    [StringLength(100, ErrorMessage = "项目ID长度不能超过100个字符")]
    public string ProjectId { get; set; }

    /// <summary>
    /// Android应用包名
    /// </summary>
    [DisplayName("Android应用包名")]
    [Display(Name = "Android应用包名", Description = "FCM中Android应用的包名")]
    [Required(ErrorMessage = "Android应用包名不能为空")]
    [StringLength(100, ErrorMessage = "Android应用包名长度不能超过100个字符")]
    public string AndroidPackageName { get; set; }

    /// <summary>
    /// iOS应用包名
    /// </summary>
    [DisplayName("iOS应用包名")]
    [Display(Name = "iOS应用包名", Description = "FCM中iOS应用的Bundle ID")]
    [StringLength(100, ErrorMessage = "iOS应用包名长度不能超过100个字符")]
    [DefaultValue("")]
    public string IosBundleId { get; set; } = "";

    /// <summary>
    /// Google服务账号JSON私钥文件路径
    /// </summary>
    [DisplayName("JSON 私钥文件路径")]
    [Display(Name = "JSON 私钥文件路径", Description = "Google服务账号JSON私钥文件路径")]
    public string JsonKeyFilePath { get; set; }

    /// <summary>
    /// API地址
    /// </summary>
    [DisplayName("API地址")]
    [Display(Name = "API地址", Description = "FCM推送API地址")]
    [Url(ErrorMessage = "API地址必须是有效的URL格式")]
    [StringLength(200, ErrorMessage = "API地址长度不能超过200个字符")]
    [DefaultValue("https://fcm.googleapis.com")]
    public string ApiUrl { get; set; } = "https://fcm.googleapis.com";
}
