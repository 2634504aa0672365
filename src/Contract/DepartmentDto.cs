using JALNOREL.Utility.Domain;
using JALNOREL.Utility.Systems;
using System;
using System.Collections.Generic;


namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Department node; it can carry its own subtree through Childs and the id lists below.
    /// </summary>
    public class DepartmentDto : EntityDto
    {
        /// <summary>
        /// FirstId and FirstName are nullable and are filled separately from ParentId.
        /// </summary>
        public int? FirstId { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        public int? ParentId { get; set; }
        /// <summary>
        /// 父名
        /// </summary>
        public string ParentName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public DepartmentTypeDto Type { get; set; }
        /// <summary>
        /// 类型-中文名称
        /// </summary>
        public string TypeText { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 部门负责人ID
        /// </summary>
        public int? LeaderId { get; set; }
        /// <summary>
        /// 部门负责人名
        /// </summary>
        public string LeaderName { get; set; }
        /// <summary>
        /// 是否为收支部门
        /// </summary>
        public GeneralBooleanDto IncomeExpenses { get; set; }
        /// <summary>
        /// 是否为收支部门-中文名称
        /// </summary>
        public string IncomeExpensesText { get; set; }
        /// <summary>
        /// 是否为销售部职能 
        /// </summary>
        public GeneralBooleanDto RoleToSale { get; set; }
        /// <summary>
        /// 是否为销售部职能-中文名称
        /// </summary>
        public string RoleToSaleText { get; set; }

        /// <summary>
        /// 订单工单组长审批开启
        /// </summary>
        public GeneralBooleanDto OrderLeaderApproval { get; set; }
        /// <summary>
        /// 订单工单组长审批开启-中文名称
        /// </summary>
        public string OrderLeaderApprovalText { get; set; }

        /// <summary>
        /// 允许创建客户总开关
        /// </summary>
        public GeneralBooleanDto SaleCreateCustomerSwitch { get; set; }
        /// <summary>
        /// 允许创建客户总开关-中文名称
        /// </summary>
        public string SaleCreateCustomerSwitchText { get; set; }

        /// <summary>
        /// 线索开关
        /// </summary>
        public GeneralBooleanDto Clue { get; set; }
        /// <summary>
        /// 线索开关-中文名称
        /// </summary>
        public string ClueText { get; set; }

        /// <summary>
        /// 部门上线时间
        /// </summary>
        public string ClueOnlineTime { get; set; }

        /// <summary>
        /// 展示序
        /// </summary>
        public int OrderBy { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public GeneralStatusDto Status { get; set; }
        /// <summary>
        /// 状态-中文名称
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// The id lists are not initialised and stay null until a caller fills them.
        /// </summary>
        public List<int> ParentDepartmentList { get; set; }

        /// <summary>
        /// Child departments of the same type, which allows recursive trees.
        /// </summary>
        public virtual ICollection<DepartmentDto> Childs { get; set; }

        /// <summary>
        /// ChildIdList and AllChildIdList are two separate lists, and nothing here keeps them
        /// consistent with Childs.
        /// </summary>
        public List<int> ChildIdList { get; set; }
        public List<int> AllChildIdList { get; set; }

        /// <summary>
        /// Display text read from Status through GetDescription on each access.
        /// </summary>
        public virtual string StatusDis { get { return Status.GetDescription(); } }

        /// <summary>
        /// SalesModelText is the display text for this value and is filled separately.
        /// </summary>
        public SalesModelDto SalesModel { get; set; }

        /// <summary>
        /// 销售模式中文名称
        /// </summary>
        public string SalesModelText { get; set; }
        /// <summary>
        /// The hash is built from a type prefix and Id only, so two departments with the same Id
        /// hash alike whatever their other fields.
        /// </summary>
        public override int GetHashCode()
        {
            return ("DepartmentDto@@#@@" + this.Id.ToString()).GetHashCode();
        }
        /// <summary>
        /// Equality is decided purely by comparing hash codes; objects of other types are compared
        /// by their own GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            return (this.GetHashCode() == obj.GetHashCode());
        }
    }
}
