/*
 * Carries the input for saving a staff team department, and is the type of the Entity property in
 * DepartmentExtendStaffSavePostDto, which wraps it with the product, logistics, receipt account
 * and linked company lists. It does not inherit DepartmentPostDto. It repeats most of that class's
 * fields but has no Type or LeaderName, and it adds one GeneralBooleanDto switch per role or
 * ability, plus SalesModel and the operator's Id and name. All checks come from DataAnnotations
 * attributes and run only when a caller validates the model. Required applies to the enum and int
 * properties, MaxLength limits the string properties to 400 characters, and Operator is limited to
 * 100.
 */
using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 部门扩展业务员传入
    /// </summary>
    public class DepartmentExtendStaffPostDto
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
        /// 费用部门
        /// </summary>
        [Required(ErrorMessage = "费用部门不能为空")]
        public GeneralBooleanDto IncomeExpenses { get; set; }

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
        /// 运营角色
        /// </summary>
        [Required(ErrorMessage = "运营角色不能为空")]
        public GeneralBooleanDto RoleToOperation { get; set; }

        /// <summary>
        /// 投放能力
        /// </summary>
        [Required(ErrorMessage = "投放能力不能为空")]
        public GeneralBooleanDto AdPut { get; set; }

        /// <summary>
        /// 仓储角色
        /// </summary>
        [Required(ErrorMessage = "仓储角色不能为空")]
        public GeneralBooleanDto RoleToWarehousing { get; set; }

        /// <summary>
        /// 技术角色
        /// </summary>
        [Required(ErrorMessage = "技术角色不能为空")]
        public GeneralBooleanDto RoleToTech { get; set; }

        /// <summary>
        /// 财务角色
        /// </summary>
        [Required(ErrorMessage = "财务角色不能为空")]
        public GeneralBooleanDto RoleToFinance { get; set; }

        /// <summary>
        /// 人事角色
        /// </summary>
        [Required(ErrorMessage = "人事角色不能为空")]
        public GeneralBooleanDto RoleToPersonnel { get; set; }

        /// <summary>
        /// 招聘角色
        /// </summary>
        [Required(ErrorMessage = "招聘角色不能为空")]
        public GeneralBooleanDto RoleToRecruitment { get; set; }

        /// <summary>
        /// 客户跟进释放
        /// </summary>
        [Required(ErrorMessage = "客户跟进释放不能为空")]
        public GeneralBooleanDto CustomerFollowTimeOutOP { get; set; }

        /// <summary>
        /// 政委角色
        /// </summary>
        [Required(ErrorMessage = "政委角色不能为空")]
        public GeneralBooleanDto RoleToPoliticalCommissar { get; set; }

        /// <summary>
        /// 培训角色
        /// </summary>
        [Required(ErrorMessage = "培训角色不能为空")]
        public GeneralBooleanDto RoleToTraining { get; set; }

        /// <summary>
        /// 供应链销售角色
        /// </summary>
        [Required(ErrorMessage = "供应链销售角色不能为空")]
        public GeneralBooleanDto RoleToSupplyChain { get; set; }

        /// <summary>
        /// 销售角色
        /// </summary>
        [Required(ErrorMessage = "销售角色不能为空")]
        public SalesModelDto SalesModel { get; set; }

        /// <summary>
        /// 行政角色
        /// </summary>
        [Required(ErrorMessage = "行政角色不能为空")]
        public GeneralBooleanDto RoleToAdministrative { get; set; }

        /// <summary>
        /// Unlike the role switches around it, this property has no documentation and no validation
        /// attribute. A request that leaves it out therefore passes validation and keeps the
        /// default value of GeneralBooleanDto. Anyone who reads this property cannot tell a value
        /// that was left out from one that was set to that default.
        /// </summary>
        public GeneralBooleanDto RoleToShop { get; set; }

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
    }
}
