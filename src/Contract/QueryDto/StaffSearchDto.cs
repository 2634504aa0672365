using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.QueryDto
{
    /// <summary>
    /// 查询条件输出模型
    /// </summary>
    public class StaffSearchDto
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }
        /// <summary>
        /// 排序字段列表
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 部门ID，用于搜索某个部门下所有员工
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 多部门ID，用于搜索部门列表下所有员工
        /// </summary>
        public List<int> DepartmentIds { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public UserSexDto? Sex { get; set; }

        /// <summary>
        /// 账号状态
        /// </summary>
        public AccountStatusDto? AccountStatus { get; set; }

        /// <summary>
        /// 角色ID（销售）
        /// </summary>
        public GeneralBooleanDto? RoleToSale { get; set; }


        /// <summary>
        /// 角色ID（线索员）
        /// </summary>
        public GeneralBooleanDto? Clue { get; set; }


        /// <summary>
        /// 角色ID（出纳）
        /// </summary>
        public GeneralBooleanDto? IncomeExpenses { get; set; }


        /// <summary>
        /// 角色ID（运营）
        /// </summary>
        public GeneralBooleanDto? RoleToOperation { get; set; }


        /// <summary>
        /// 角色ID（广告投放）
        /// </summary>
        public GeneralBooleanDto? AdPut { get; set; }


        /// <summary>
        /// 角色ID（仓库）
        /// </summary>
        public GeneralBooleanDto? RoleToWarehousing { get; set; }


        /// <summary>
        /// 角色ID（技术部）
        /// </summary>
        public GeneralBooleanDto? RoleToTech { get; set; }


        /// <summary>
        /// 角色ID（财务）
        /// </summary>
        public GeneralBooleanDto? RoleToFinance { get; set; }

        /// <summary>
        /// 角色ID（人事）
        /// </summary>
        public GeneralBooleanDto? RoleToPersonnel { get; set; }

        /// <summary>
        /// 角色ID（政委）
        /// </summary>
        public GeneralBooleanDto? RoleToPoliticalCommissar { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime? StartJoinDate { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime? EndJoinDate { get; set; }
        /// <summary>
        /// 离职日期
        /// </summary>
        public DateTime? StartResignationDate { get; set; }
        /// <summary>
        /// 离职日期
        /// </summary>
        public DateTime? EndResignationDate { get; set; }

        /// <summary>
        /// 账号状态
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// 社保
        /// </summary>
        public int? SocialSecurity { get; set; }

        /// <summary>
        /// 合同
        /// </summary>
        public int? Contract { get; set; }

        /// <summary>
        /// 师傅user_id
        /// </summary>
        public int? MasterUserId { get; set; }

        /// <summary>
        /// 师傅bai
        /// </summary>
        public int? MasterBai { get; set; }

        /// <summary>
        /// 师傅bai/userId
        /// </summary>
        public int? MasterBaiOrUserId { get; set; }

        /// <summary>
        /// 包含工资
        /// </summary>
        public GeneralBooleanDto ContainWage { get; set; }
        /// <summary>
        /// 销售类型
        /// </summary>
        public SellerTypeDto? SellerType { get; set; }
    }
}
