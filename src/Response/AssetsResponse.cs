using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// 账户资产对象响应类
    /// </summary>
    [Serializable, Description("账户资产对象响应类"), DisplayName("账户资产对象响应类")]
    public class AssetsResponse : IResponse, IEntity
    {

        /// <summary>
        /// 资产 Id
        /// </summary>
        [Display(Name = "资产 Id"), DisplayName("资产 Id")]
        public virtual Int64 Id { get; set; }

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
        /// 余额
        /// </summary>
        [Display(Name = "余额"), DisplayName("余额")]
        public virtual Decimal Balance { get; set; }

        /// <summary>
        /// 备注描述
        /// </summary>
        [Display(Name = "备注描述"), DisplayName("备注描述")]
        public virtual String Notes { get; set; }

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
