using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 通过用户信息发送消息请求
/// </summary>
public class SendMessageByUserRequest : SendBaseMessageRequest
{
    /// <summary>
    /// 目标人员 ID 列表
    /// </summary>
    [DisplayName("目标人员 ID 列表")]
    [Display(Name = "目标人员 ID 列表", Description = "目标人员的唯一标识符列表")]
    [Required]
    public virtual List<long> PersonnelIds { get; set; } = [];
}
