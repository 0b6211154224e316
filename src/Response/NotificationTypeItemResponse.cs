/*
 * Carries one notification type as plain data: an int id, name, push flag, level, content template
 * and notes, all virtual auto-properties with no logic. It implements IResponse and IEntity and is
 * marked Serializable. The Display and DisplayName attributes give each property a label that
 * metadata readers can show.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 通知类型列表元素响应类
    /// </summary>
    [Description("通知类型列表元素响应类")]
    [DisplayName("通知类型列表元素响应类")]
    [Serializable]
    public class NotificationTypeItemResponse : IResponse, IEntity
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
        /// A non-nullable bool, so it reads false whenever nothing sets it, including when a
        /// serializer finds no value for it.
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
