using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RenneVik.Abstractions;

namespace RenneVik.PushMessage.Response
{
    /// <summary>
    /// Ams列表元素响应类
    /// </summary>
    [Serializable, Description("Ams列表元素响应类"), DisplayName("Ams列表元素响应类")]
    public class AmsItemResponse : IResponse, IEntity
    {

        /// <summary>
        /// 消息Id
        /// </summary>
        [Display(Name = "消息Id"), DisplayName("消息Id")]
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
        /// 客户端类型
        /// </summary>
        [Display(Name = "客户端类型"), DisplayName("客户端类型")]
        public virtual String ClientType { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        [Display(Name = "参数值"), DisplayName("参数值")]
        public virtual String Parameters { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [Display(Name = "单价"), DisplayName("单价")]
        public virtual Decimal Price { get; set; }

        /// <summary>
        /// 预付总价
        /// </summary>
        [Display(Name = "预付总价"), DisplayName("预付总价")]
        public virtual Decimal BookPrice { get; set; }

        /// <summary>
        /// 成功总价
        /// </summary>
        [Display(Name = "成功总价"), DisplayName("成功总价")]
        public virtual Decimal SuccessPrice { get; set; }

        /// <summary>
        /// 失败总价
        /// </summary>
        [Display(Name = "失败总价"), DisplayName("失败总价")]
        public virtual Decimal FailedPrice { get; set; }

        /// <summary>
        /// 发送信息的总条数
        /// </summary>
        [Display(Name = "发送信息的总条数"), DisplayName("发送信息的总条数")]
        public virtual Int32 TotalCount { get; set; }

        /// <summary>
        /// 发送成功的信息条数
        /// </summary>
        [Display(Name = "发送成功的信息条数"), DisplayName("发送成功的信息条数")]
        public virtual Int32 Success { get; set; }

        /// <summary>
        /// 发送失败的信息条数
        /// </summary>
        [Display(Name = "发送失败的信息条数"), DisplayName("发送失败的信息条数")]
        public virtual Int32 Failed { get; set; }

        /// <summary>
        /// 发送回执
        /// </summary>
        [Display(Name = "发送回执"), DisplayName("发送回执")]
        public virtual String Response { get; set; }

        /// <summary>
        /// 请求状态码
        /// </summary>
        [Display(Name = "请求状态码"), DisplayName("请求状态码")]
        public virtual String Code { get; set; }

        /// <summary>
        /// 状态码的描述
        /// </summary>
        [Display(Name = "状态码的描述"), DisplayName("状态码的描述")]
        public virtual String Message { get; set; }

        /// <summary>
        /// 请求ID
        /// </summary>
        [Display(Name = "请求ID"), DisplayName("请求ID")]
        public virtual String RequestId { get; set; }

        /// <summary>
        /// 发送日期
        /// </summary>
        [Display(Name = "发送日期"), DisplayName("发送日期")]
        public virtual DateTime SendDate { get; set; }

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
