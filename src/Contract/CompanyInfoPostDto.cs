using JALNOREL.Utility.Domain;
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// The validation attributes take effect only where DataAnnotations validation runs. Id is null
    /// when creating a record.
    /// </summary>
    public class CompanyInfoPostDto
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 主体简称
        /// </summary>
        [Required(ErrorMessage = "主体简称不能为空")]
        [MaxLength(100, ErrorMessage = "主体简称长度不能超过100")]
        public string Abbreviation { get; set; }

        /// <summary>
        /// 主体代码
        /// </summary>
        [Required(ErrorMessage = "主体代码不能为空")]
        [MaxLength(100, ErrorMessage = " 主体代码长度不能超过100")]
        public string Code { get; set; }

        /// <summary>
        /// 主体全称
        /// </summary>
        [Required(ErrorMessage = "主体全称不能为空")]
        [MaxLength(100, ErrorMessage = "主体全称长度不能超过100")]
        public string FullName { get; set; }

        /// <summary>
        /// 是否支持开票
        /// </summary>
        public GeneralBooleanDto IsSupportInvoicing { get; set; }

        /// <summary>
        /// 是否支持供应商交换货
        /// </summary>
        public GeneralBooleanDto IsSupplierExchange { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int OrderBy { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public GeneralStatusDto Status { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime? AddTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 添加人
        /// </summary>
        [MaxLength(100, ErrorMessage = "添加人员长度不能超过100")]
        public string AddUser { get; set; } = string.Empty;

        /// <summary>
        /// 更新人
        /// </summary>
        [MaxLength(100, ErrorMessage = "修改人员长度不能超过100")]
        public string UpdateUser { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 资金账户Id
        /// </summary>
        public int? FinanceAccountId { get; set; }

        /// <summary>
        /// 资金账户名
        /// </summary>
        [MaxLength(100, ErrorMessage = "资金账户名称长度不能超过100")]
        public string FinanceAccountName { get; set; }
    }
}
