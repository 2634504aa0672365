/*
 * Carries the input for submitting a department framework record, as a standalone class that does
 * not inherit DepartmentPostDto. It keeps that class's Id, ParentId, Name, LeaderId, sales and
 * clue switches, ordering and status, but has no Type or LeaderName. It adds a customer prefix,
 * the fund account status, the independent customer pool flag, the settlement type and the
 * operator. Validation uses the same DataAnnotations pattern as the other post DTOs: strings are
 * limited to 400 characters, and Operator to 100.
 */
using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 部门扩展框架提交传入
    /// </summary>
    public class DepartmentExtendUnionPostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 主属上级部门
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [Required(ErrorMessage = "部门名称不能为空")]
        [MaxLength(400, ErrorMessage = "部门名称长度不能超过400")]
        public string Name { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public int? LeaderId { get; set; }
        
        /// <summary>
        /// 销售角色
        /// </summary>
        [Required(ErrorMessage = "销售角色不能为空")]
        public GeneralBooleanDto RoleToSale { get; set; }

        /// <summary>
        /// 订单主管审核
        /// </summary>
        [Required(ErrorMessage = "订单主管审核不能为空")]
        public GeneralBooleanDto OrderLeaderApproval { get; set; }

        /// <summary>
        /// 销售建档开关
        /// </summary>
        [Required(ErrorMessage = "销售建档开关不能为空")]
        public GeneralBooleanDto SaleCreateCustomerSwitch { get; set; }

        /// <summary>
        /// 线索能力
        /// </summary>
        [Required(ErrorMessage = "线索能力不能为空")]
        public GeneralBooleanDto Clue { get; set; }

        /// <summary>
        /// 线索上线时间
        /// </summary>
        [MaxLength(400, ErrorMessage = "线索上线时间长度不能超过400")]
        public string ClueOnlineTime { get; set; }

        /// <summary>
        /// 客户前缀
        /// </summary>
        [MaxLength(400, ErrorMessage = "客户前缀长度不能超过400")]
        public string KFPrefix { get; set; }

        /// <summary>
        /// 资金账户
        /// </summary>
        [Required(ErrorMessage = "资金账户不能为空")]
        public GeneralBooleanDto IncomeExpenses { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Required(ErrorMessage = "排序不能为空")]
        public int OrderBy { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Required(ErrorMessage = "状态不能为空")]
        public GeneralStatusDto Status { get; set; }

        /// <summary>
        /// This is a nullable enum with no attribute, so a request may omit it and it then stays
        /// null, which differs from every CapitalAccountStatusDto member. The Required
        /// IncomeExpenses switch above it is a separate setting.
        /// </summary>
        public CapitalAccountStatusDto? FundAccountStatus { get; set; }

        /// <summary>
        /// This has no attribute and is not nullable, so an omitted value is not rejected. It stays
        /// at the default member of GeneralBooleanDto.
        /// </summary>
        public GeneralBooleanDto IsIndependentCustomerPool { get; set; }

        /// <summary>
        /// 结算体系
        /// </summary>
        [Required(ErrorMessage = "结算体系不能为空")]
        public SettlementTypeDto SettlementType { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required(ErrorMessage = "操作人Id不能为空")]
        public int OperatorId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [Required(ErrorMessage = "操作人不能为空")]
        [MaxLength(100, ErrorMessage = "操作人长度不能超过100")]
        public string Operator { get; set; }

        /// <summary>
        /// 销售角色
        /// </summary>
        [Required(ErrorMessage = "销售角色不能为空")]
        public SalesModelDto SalesModel { get; set; }
    }
}
