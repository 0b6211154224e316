namespace RenneVik.PushMessage.Request;

/// <summary>
/// 带语音通话主键请求类
/// </summary>
[Serializable]
[Description("带语音通话主键请求类")]
[DisplayName("带语音通话主键请求类")]
public class KeyVmsRequest : IBaseId, IEntity, IRequest
{
    /// <summary>
    /// 语音电话 Id
    /// </summary>
    [DisplayName("语音电话 Id"), Display(Name = "语音电话 Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
