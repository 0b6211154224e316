using System.ComponentModel;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取短信模板账号对照列表请求类
/// </summary>
[Serializable]
[Description("获取短信模板账号对照列表请求类")]
[DisplayName("获取短信模板账号对照列表请求类")]
public class ListSmsTemplateAccountRequest : IRequest, IEntity
{
}
