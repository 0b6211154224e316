using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 用户账号客户端关系对象响应类
    /// </summary>
    [Serializable, Description("用户账号客户端关系对象响应类"), DisplayName("用户账号客户端关系对象响应类")]
    public class AccountClientResponse : IResponse, IEntity
    {

        /// <summary>
        /// 账号客户端 ID
        /// </summary>
        [Display(Name = "账号客户端 ID"), DisplayName("账号客户端 ID")]
        public virtual Int64 Id { get; set; }

        /// <summary>
        /// 人员ID
        /// </summary>
        [Display(Name = "人员ID"), DisplayName("人员ID")]
        public virtual Int64 PersonnelId { get; set; }

        /// <summary>
        /// 应用程序类型
        /// </summary>
        [Display(Name = "应用程序类型"), DisplayName("应用程序类型")]
        public virtual String AppType { get; set; }

        /// <summary>
        /// 客户端类型
        /// </summary>
        [Display(Name = "客户端类型"), DisplayName("客户端类型")]
        public virtual String ClientType { get; set; }

        /// <summary>
        /// 客户端/用户唯一标识
        /// </summary>
        [Display(Name = "客户端/用户唯一标识"), DisplayName("客户端/用户唯一标识")]
        public virtual String ClientId { get; set; }

        /// <summary>
        /// 用户在开放平台的唯一标识符
        /// </summary>
        [Display(Name = "用户在开放平台的唯一标识符"), DisplayName("用户在开放平台的唯一标识符")]
        public virtual String UnionId { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Display(Name = "创建人"), DisplayName("创建人")]
        public virtual Int64 CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间"), DisplayName("创建时间")]
        public virtual DateTime CreateTime { get; set; }
    }
}
