using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 短信接收者对象响应类
    /// </summary>
    [Description("短信接收者对象响应类")]
    [DisplayName("短信接收者对象响应类")]
    [Serializable]
    public class SmsReceiversResponse : IResponse, IEntity
    {
        /// <summary>
        /// 接收 idColumn
        /// </summary>
        [Display(Name = "接收 Id")]
        [DisplayName("接收 Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 短信 idColumn
        /// </summary>
        [Display(Name = "短信 Id")]
        [DisplayName("短信 Id")]
        public virtual long SmsId { get; set; }

        /// <summary>
        /// 接收人人员 idColumn
        /// </summary>
        [Display(Name = "接收人人员 Id")]
        [DisplayName("接收人人员 Id")]
        public virtual long PersonnelId { get; set; }

        /// <summary>
        /// 接收人姓名Column
        /// </summary>
        [Display(Name = "接收人姓名")]
        [DisplayName("接收人姓名")]
        public virtual string Name { get; set; }

        /// <summary>
        /// 接收人手机号Column
        /// </summary>
        [Display(Name = "接收人手机号")]
        [DisplayName("接收人手机号")]
        public virtual string PhoneNum { get; set; }

        /// <summary>
        /// 短信内容Column
        /// </summary>
        [Display(Name = "短信内容")]
        [DisplayName("短信内容")]
        public virtual string Body { get; set; }

        /// <summary>
        /// 短信被视条数Column
        /// </summary>
        [Display(Name = "短信被视条数")]
        [DisplayName("短信被视条数")]
        public virtual int Count { get; set; }

        /// <summary>
        /// 发送状态Column
        /// </summary>
        [Display(Name = "发送状态")]
        [DisplayName("发送状态")]
        public virtual int Status { get; set; }

        /// <summary>
        /// 状态描述Column
        /// </summary>
        [Display(Name = "状态描述")]
        [DisplayName("状态描述")]
        public virtual string Message { get; set; }

    }
}
