using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 短信模板账号对照列表元素响应类
    /// </summary>
    [Description("短信模板账号对照列表元素响应类")]
    [DisplayName("短信模板账号对照列表元素响应类")]
    [Serializable]
    public class SmsTemplateAccountItemResponse : IResponse, IEntity
    {
        /// <summary>
        /// 短信模板账户对照 idColumn
        /// </summary>
        [Display(Name = "短信模板账户对照 Id")]
        [DisplayName("短信模板账户对照 Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 模板 idColumn
        /// </summary>
        [Display(Name = "模板 Id")]
        [DisplayName("模板 Id")]
        public virtual long TemplateId { get; set; }

        /// <summary>
        /// 短信模板CODEColumn
        /// </summary>
        [Display(Name = "短信模板CODE")]
        [DisplayName("短信模板CODE")]
        public virtual string OutId { get; set; }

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
        /// 模板名称Column
        /// </summary>
        [Display(Name = "模板名称")]
        [DisplayName("模板名称")]
        public virtual string Name { get; set; }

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
