using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 站内通知列表元素响应类
    /// </summary>
    [Description("站内通知列表元素响应类")]
    [DisplayName("站内通知列表元素响应类")]
    [Serializable]
    public class NotificationsItemResponse : IResponse, IEntity
    {
        /// <summary>
        /// 通知 idColumn
        /// </summary>
        [Display(Name = "通知 Id")]
        [DisplayName("通知 Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 通知标题Column
        /// </summary>
        [Display(Name = "通知标题")]
        [DisplayName("通知标题")]
        public virtual string Title { get; set; }

        /// <summary>
        /// 通知内容Column
        /// </summary>
        [Display(Name = "通知内容")]
        [DisplayName("通知内容")]
        public virtual string Body { get; set; }

        /// <summary>
        /// 通知内容变量Column
        /// </summary>
        [Display(Name = "通知内容变量")]
        [DisplayName("通知内容变量")]
        public virtual string Params { get; set; }

        /// <summary>
        /// 通知链接Column
        /// </summary>
        [Display(Name = "通知链接")]
        [DisplayName("通知链接")]
        public virtual string Link { get; set; }

        /// <summary>
        /// 通知等级Column
        /// </summary>
        [Display(Name = "通知等级")]
        [DisplayName("通知等级")]
        public virtual int Level { get; set; }

        /// <summary>
        /// 通知类型Column
        /// </summary>
        [Display(Name = "通知类型")]
        [DisplayName("通知类型")]
        public virtual int Type { get; set; }

        /// <summary>
        /// 发送日期Column
        /// </summary>
        [Display(Name = "发送日期")]
        [DisplayName("发送日期")]
        public virtual DateTime SendDate { get; set; }

        /// <summary>
        /// 是否已关闭预/报警Column
        /// </summary>
        [Display(Name = "是否已关闭预/报警")]
        [DisplayName("是否已关闭预/报警")]
        public virtual bool IsClosed { get; set; }

        /// <summary>
        /// 关闭人Column
        /// </summary>
        [Display(Name = "关闭人")]
        [DisplayName("关闭人")]
        public virtual long CloseBy { get; set; }

        /// <summary>
        /// 关闭时间Column
        /// </summary>
        [Display(Name = "关闭时间")]
        [DisplayName("关闭时间")]
        public virtual DateTime ClosedTime { get; set; }

        /// <summary>
        /// 企业 idColumn
        /// </summary>
        [Display(Name = "企业 Id")]
        [DisplayName("企业 Id")]
        public virtual long OwnerId { get; set; }

        /// <summary>
        /// 项目 idColumn
        /// </summary>
        [Display(Name = "项目 Id")]
        [DisplayName("项目 Id")]
        public virtual long ProjectId { get; set; }

        /// <summary>
        /// 参建公司 idColumn
        /// </summary>
        [Display(Name = "参建公司 Id")]
        [DisplayName("参建公司 Id")]
        public virtual long CorpId { get; set; }

        /// <summary>
        /// 班组 idColumn
        /// </summary>
        [Display(Name = "班组 Id")]
        [DisplayName("班组 Id")]
        public virtual long TeamId { get; set; }

        /// <summary>
        /// 人员 idColumn
        /// </summary>
        [Display(Name = "人员 Id")]
        [DisplayName("人员 Id")]
        public virtual long PersonnelId { get; set; }

        /// <summary>
        /// 是否已查阅Column
        /// </summary>
        [Display(Name = "是否已查阅")]
        [DisplayName("是否已查阅")]
        public virtual bool IsReaded { get; set; }

        /// <summary>
        /// 备注描述（业务类 [string(128) ]）Column
        /// </summary>
        [Display(Name = "备注描述")]
        [DisplayName("备注描述")]
        public virtual string Notes { get; set; }

        /// <summary>
        /// 创建用户 idColumn
        /// </summary>
        [Display(Name = "创建人")]
        [DisplayName("创建人")]
        public virtual long CreateBy { get; set; }

        /// <summary>
        /// 创建时间Column
        /// </summary>
        [Display(Name = "创建时间")]
        [DisplayName("创建时间")]
        public virtual DateTime CreateTime { get; set; }

    }
}
