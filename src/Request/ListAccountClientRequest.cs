using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RenneVik.PushMessage.Request;

/// <summary>
///     获取用户账号客户端关系列表请求类
/// </summary>
[Serializable]
[Description("获取用户账号客户端关系列表请求类")]
[DisplayName("获取用户账号客户端关系列表请求类")]
public class ListAccountClientRequest : IRequest, IEntity
{
}
