/*
 * Holds the same six notification type fields as NotificationTypeItemResponse, with the same
 * attributes, but as its own IResponse and IEntity type. Holding no behavior, it only moves data;
 * because every property is virtual, a subclass or proxy can override them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 通知类型对象响应类
    /// </summary>
    [Description("通知类型对象响应类")]
    [DisplayName("通知类型对象响应类")]
    [Serializable]
    public class NotificationTypeResponse : IResponse, IEntity
    {
        /// <summary>
        /// 通知类型 idColumn
        /// </summary>
        [Display(Name = "通知类型 Id")]
        [DisplayName("通知类型 Id")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 通知类型名称Column
        /// </summary>
        [Display(Name = "通知类型名称")]
        [DisplayName("通知类型名称")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Defaults to false when unset; unlike its neighbours it has no summary, and both label
        /// attributes carry an empty name.
        /// </summary>
        [Display(Name = "")]
        [DisplayName("")]
        public virtual bool IsPush { get; set; }

        /// <summary>
        /// 通知等级Column
        /// </summary>
        [Display(Name = "通知等级")]
        [DisplayName("通知等级")]
        public virtual int Level { get; set; }

        /// <summary>
        /// 通知内容模板Column
        /// </summary>
        [Display(Name = "通知内容模板")]
        [DisplayName("通知内容模板")]
        public virtual string Template { get; set; }

        /// <summary>
        /// 备注描述（业务类 [string(128) ]）Column
        /// </summary>
        [Display(Name = "备注描述")]
        [DisplayName("备注描述")]
        public virtual string Notes { get; set; }

    }
}
