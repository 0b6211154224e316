using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// AmsTemplates对象响应类
    /// </summary>
    [Serializable, Description("AmsTemplates对象响应类"), DisplayName("AmsTemplates对象响应类")]
    public class AmsTemplatesResponse : IResponse, IEntity
    {

        /// <summary>
        /// Id
        /// </summary>
        [Display(Name = "Id"), DisplayName("Id")]
        public virtual Int64 Id { get; set; }

        /// <summary>
        /// 消息模板Code
        /// </summary>
        [Display(Name = "消息模板Code "), DisplayName("消息模板Code ")]
        public virtual String Code { get; set; }

        /// <summary>
        /// 消息模板名称
        /// </summary>
        [Display(Name = "消息模板名称"), DisplayName("消息模板名称")]
        public virtual String Name { get; set; }

        /// <summary>
        /// 消息模板备注
        /// </summary>
        [Display(Name = "消息模板备注"), DisplayName("消息模板备注")]
        public virtual String Notes { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        [Display(Name = "消息类型  "), DisplayName("消息类型  ")]
        public virtual Int32 Type { get; set; }

        /// <summary>
        /// 消息标题
        /// </summary>
        [Display(Name = "消息标题"), DisplayName("消息标题")]
        public virtual String Title { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        [Display(Name = "消息体"), DisplayName("消息体")]
        public virtual String Body { get; set; }

        /// <summary>
        /// 消息离线时间
        /// </summary>
        [Display(Name = "消息离线时间"), DisplayName("消息离线时间")]
        public virtual Int32 Ttl { get; set; }

        /// <summary>
        /// 消息点击事件
        /// </summary>
        [Display(Name = "消息点击事件 "), DisplayName("消息点击事件 ")]
        public virtual Int32 ClickEvent { get; set; }

        /// <summary>
        /// 点击事件参数
        /// </summary>
        [Display(Name = "点击事件参数 "), DisplayName("点击事件参数 ")]
        public virtual String EventArgs { get; set; }

        /// <summary>
        /// 是否启用消息模板，0：不启用，1：启用
        /// </summary>
        [Display(Name = "是否启用消息模板，0：不启用，1：启用"), DisplayName("是否启用消息模板，0：不启用，1：启用")]
        public virtual String IsEnable { get; set; }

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

        /// <summary>
        /// 修改者
        /// </summary>
        [Display(Name = "修改者"), DisplayName("修改者")]
        public virtual Int64 ModifyBy { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Display(Name = "修改时间"), DisplayName("修改时间")]
        public virtual DateTime ModifyTime { get; set; }
    }
}
