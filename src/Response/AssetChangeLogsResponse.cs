using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 账户资产变更日志对象响应类
    /// </summary>
    [Serializable, Description("账户资产变更日志对象响应类"), DisplayName("账户资产变更日志对象响应类")]
    public class AssetChangeLogsResponse : IResponse, IEntity
    {

        /// <summary>
        /// 日志 Id
        /// </summary>
        [Display(Name = "日志 Id"), DisplayName("日志 Id")]
        public virtual Int64 Id { get; set; }

        /// <summary>
        /// 企业 Id
        /// </summary>
        [Display(Name = "企业 Id"), DisplayName("企业 Id")]
        public virtual Int64 OwnerId { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [Display(Name = "金额"), DisplayName("金额")]
        public virtual Decimal Amount { get; set; }

        /// <summary>
        /// 项目 Id
        /// </summary>
        [Display(Name = "项目 Id"), DisplayName("项目 Id")]
        public virtual Int64 ProjectId { get; set; }

        /// <summary>
        /// 变更类型
        /// </summary>
        [Display(Name = "变更类型"), DisplayName("变更类型")]
        public virtual Int32 ChangeType { get; set; }

        /// <summary>
        /// 充值支付方式
        /// </summary>
        [Display(Name = "充值支付方式"), DisplayName("充值支付方式")]
        public virtual Int32 PaymentMethod { get; set; }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [Display(Name = "交易流水号"), DisplayName("交易流水号")]
        public virtual String TradeSerialNo { get; set; }

        /// <summary>
        /// 备注描述
        /// </summary>
        [Display(Name = "备注描述"), DisplayName("备注描述")]
        public virtual String Notes { get; set; }

        /// <summary>
        /// 变更日期
        /// </summary>
        [Display(Name = "变更日期"), DisplayName("变更日期")]
        public virtual DateTime ChangeDate { get; set; }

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
