using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 短信模板列表元素响应类
    /// </summary>
    [Description("短信模板列表元素响应类")]
    [DisplayName("短信模板列表元素响应类")]
    [Serializable]
    public class SmsTemplatesItemResponse : IResponse, IEntity
    {
        /// <summary>
        /// 模板 idColumn
        /// </summary>
        [Display(Name = "模板 Id")]
        [DisplayName("模板 Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 短信模板CODEColumn
        /// </summary>
        [Display(Name = "短信模板CODE")]
        [DisplayName("短信模板CODE")]
        public virtual string OutId { get; set; }

        /// <summary>
        /// 模板名称Column
        /// </summary>
        [Display(Name = "模板名称")]
        [DisplayName("模板名称")]
        public virtual string Name { get; set; }

        /// <summary>
        /// 短信类型Column
        /// </summary>
        [Display(Name = "短信类型")]
        [DisplayName("短信类型")]
        public virtual int Type { get; set; }

        /// <summary>
        /// 模板内容Column
        /// </summary>
        [Display(Name = "模板内容")]
        [DisplayName("模板内容")]
        public virtual string Content { get; set; }

        /// <summary>
        /// 模板 MD5（业务类 [string(36) ]）Column
        /// </summary>
        [Display(Name = "模板 MD5")]
        [DisplayName("模板 MD5")]
        public virtual string MD5 { get; set; }

        /// <summary>
        /// 短信模板申请说明Column
        /// </summary>
        [Display(Name = "短信模板申请说明")]
        [DisplayName("短信模板申请说明")]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 状态Column
        /// </summary>
        [Display(Name = "状态")]
        [DisplayName("状态")]
        public virtual int Status { get; set; }

        /// <summary>
        /// 审核备注Column
        /// </summary>
        [Display(Name = "审核备注")]
        [DisplayName("审核备注")]
        public virtual string Reason { get; set; }

        /// <summary>
        /// 请求状态码Column
        /// </summary>
        [Display(Name = "请求状态码")]
        [DisplayName("请求状态码")]
        public virtual string Code { get; set; }

        /// <summary>
        /// 状态码的描述Column
        /// </summary>
        [Display(Name = "状态码的描述")]
        [DisplayName("状态码的描述")]
        public virtual string Message { get; set; }

        /// <summary>
        /// 请求ID（业务类 [string(36) ]）Column
        /// </summary>
        [Display(Name = "请求ID")]
        [DisplayName("请求ID")]
        public virtual string RequestId { get; set; }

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
