using System.ComponentModel;

namespace RenneVik.PushMessage.Request;

/// <summary>
/// 获取短信签名列表请求类
/// </summary>
[Serializable]
[Description("获取短信签名列表请求类")]
[DisplayName("获取短信签名列表请求类")]
public class ListSmsSignNamesRequest : IRequest, IEntity
{
}
