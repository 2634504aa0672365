using JALNOREL.Utility.Domain;
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 部门编辑传入
    /// </summary>
    public class DepartmentPostDto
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
        /// 部门类型 1.部门框架 2.商户 3.代理商
        /// </summary>
        [Required(ErrorMessage = "部门类型不能为空")]
        public int Type { get; set; }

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
        /// 负责人
        /// </summary>
        [MaxLength(400, ErrorMessage = "负责人长度不能超过400")]
        public string LeaderName { get; set; }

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
        /// 排序
        /// </summary>
        [Required(ErrorMessage = "排序不能为空")]
        public int OrderBy { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Required(ErrorMessage = "状态不能为空")]
        public GeneralStatusDto Status { get; set; }
    }
}
