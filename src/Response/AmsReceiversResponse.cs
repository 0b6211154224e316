using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// AmsReceivers对象响应类
    /// </summary>
    [Serializable, Description("AmsReceivers对象响应类"), DisplayName("AmsReceivers对象响应类")]
    public class AmsReceiversResponse : IResponse, IEntity
    {

        /// <summary>
        /// Id
        /// </summary>
        [Display(Name = "Id"), DisplayName("Id")]
        public virtual Int64 Id { get; set; }

        /// <summary>
        /// 消息Id
        /// </summary>
        [Display(Name = "消息Id"), DisplayName("消息Id")]
        public virtual Int64 AmsId { get; set; }

        /// <summary>
        /// 接收人客户端唯一标识
        /// </summary>
        [Display(Name = "接收人客户端唯一标识"), DisplayName("接收人客户端唯一标识")]
        public virtual String ClientId { get; set; }

        /// <summary>
        /// 接收人人员 Id
        /// </summary>
        [Display(Name = "接收人人员 Id"), DisplayName("接收人人员 Id")]
        public virtual Int64 PersonnelId { get; set; }

        /// <summary>
        /// 接收人人员姓名
        /// </summary>
        [Display(Name = "接收人人员姓名"), DisplayName("接收人人员姓名")]
        public virtual String Name { get; set; }

        /// <summary>
        /// 接收人人员手机号
        /// </summary>
        [Display(Name = "接收人人员手机号"), DisplayName("接收人人员手机号")]
        public virtual String PhoneNum { get; set; }

        /// <summary>
        /// 消息标题
        /// </summary>
        [Display(Name = "消息标题"), DisplayName("消息标题")]
        public virtual String Title { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        [Display(Name = "消息内容"), DisplayName("消息内容")]
        public virtual String Body { get; set; }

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
