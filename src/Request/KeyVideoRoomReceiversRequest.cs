namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带VideoRoomReceivers主键请求类
/// </summary>
[Serializable]
[Description("带VideoRoomReceivers主键请求类")]
[DisplayName("带VideoRoomReceivers主键请求类")]
public class KeyVideoRoomReceiversRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [DisplayName("主键Id"), Display(Name = "主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
