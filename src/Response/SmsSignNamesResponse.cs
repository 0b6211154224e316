using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 短信签名对象响应类
    /// </summary>
    [Description("短信签名对象响应类")]
    [DisplayName("短信签名对象响应类")]
    [Serializable]
    public class SmsSignNamesResponse : IResponse, IEntity
    {
        /// <summary>
        /// 短信签名 idColumn
        /// </summary>
        [Display(Name = "短信签名 Id")]
        [DisplayName("短信签名 Id")]
        public virtual long Id { get; set; }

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
        /// 签名Column
        /// </summary>
        [Display(Name = "签名")]
        [DisplayName("签名")]
        public virtual string SignName { get; set; }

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
