using JALNOREL.Utility.Domain;
using System;


namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 工资表数据传输对象
    /// </summary>
    public class StaffWageDto
    {
        /// <summary>
        /// Flat wage row with no equality override, so instances compare by reference.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 员工电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 所属部门1级
        /// </summary>
        public int FirstDepartmentId { get; set; }

        /// <summary>
        /// 所属1级部门名称
        /// </summary>
        public string FirstDepartmentName { get; set; }

        /// <summary>
        /// 所属部门
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 所属部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// 工号基本工资
        /// </summary>
        public decimal BaseWage { get; set; }

        /// <summary>
        /// 工号工资
        /// </summary>
        public decimal Wage { get; set; }

        /// <summary>
        /// 工号基本工资
        /// </summary>
        public virtual decimal OverTimeWage { get; set; }

        /// <summary>
        /// 工号基本工资
        /// </summary>
        public virtual decimal SocialSecurityWage { get; set; }

        /// <summary>
        /// 工号技能工资
        /// </summary>
        public decimal SkillWage { get; set; }
        /// <summary>
        /// 工号管理工资
        /// </summary>
        public decimal ManageWage { get; set; }
        /// <summary>
        /// 工号特殊工资
        /// </summary>
        public decimal SpecialWage { get; set; }
        /// <summary>
        /// 工号特殊工资
        /// </summary>
        public string SpecialWageNote { get; set; }
        /// <summary>
        /// 社保入职缴纳
        /// </summary>
        public int SocialSecurity { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public StaffStatusDto Status { get; set; }

        /// <summary>
        /// 转正日期
        /// </summary>
        public DateTime PositiveDate { get; set; }
        /// <summary>
        /// 离职时间
        /// </summary>
        public DateTime? ResignationDate { get; set; }
        /// <summary>
        /// 离职原因
        /// </summary>
        public string ResignationNote { get; set; }
    }
}
