using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Enums;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 通过设备令牌发送消息请求
/// </summary>
public class SendMessageByDeviceRequest : SendBaseMessageRequest
{
    /// <summary>
    /// 设备令牌列表
    /// </summary>
    [DisplayName("设备令牌列表")]
    [Display(Name = "设备令牌列表", Description = "目标设备的唯一标识符列表")]
    [Required]
    public virtual List<string> DeviceTokens { get; set; } = [];

    /// <summary>
    /// 推送平台
    /// </summary>
    [DisplayName("推送平台")]
    [Display(Name = "推送平台", Description = "推送平台")]
    [Required(ErrorMessage = "推送平台不能为空")]
    public virtual PushPlatform Platform { get; set; } = PushPlatform.APNs;
}
