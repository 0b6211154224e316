using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// AmsTemplateAccount对象响应类
    /// </summary>
    [Serializable, Description("AmsTemplateAccount对象响应类"), DisplayName("AmsTemplateAccount对象响应类")]
    public class AmsTemplateAccountResponse : IResponse, IEntity
    {

        /// <summary>
        /// Id
        /// </summary>
        [Display(Name = "Id"), DisplayName("Id")]
        public virtual Int64 Id { get; set; }

        /// <summary>
        /// 模板 Id
        /// </summary>
        [Display(Name = "模板 Id"), DisplayName("模板 Id")]
        public virtual Int64 TemplateId { get; set; }

        /// <summary>
        /// 模板Code
        /// </summary>
        [Display(Name = "模板Code"), DisplayName("模板Code")]
        public virtual String TemplateCode { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        [Display(Name = "模板名称"), DisplayName("模板名称")]
        public virtual String TemplateName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注"), DisplayName("备注")]
        public virtual String Notes { get; set; }

        /// <summary>
        /// 企业 Id
        /// </summary>
        [Display(Name = "企业 Id"), DisplayName("企业 Id")]
        public virtual Int64 OwnerId { get; set; }

        /// <summary>
        /// 项目 Id
        /// </summary>
        [Display(Name = "项目 Id"), DisplayName("项目 Id")]
        public virtual Int64 ProjectId { get; set; }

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
