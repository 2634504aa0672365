namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 员工信息
    /// </summary>
    public class EmployeeDto
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 账号类型
        /// </summary>
        public AccountTypeDto UserType { get; set; }

        /// <summary>
        /// 账号类型名称
        /// </summary>
        public string UserTypeText { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 账号状态
        /// </summary>
        public AccountStatusDto AccountStatus { get; set; }

        /// <summary>
        /// 账号状态名称
        /// </summary>
        public string StatusText { get; set; }
        /// <summary>
        /// 显示名称
        /// </summary>
        public string ShowName { get; set; }
        /// <summary>
        /// 部门编号
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        public DepartmentTypeDto DepartmentType { get; set; }

        /// <summary>
        /// 部门类型名称
        /// </summary>
        public string DepartmentTypeText { get; set; }

        /// <summary>
        /// 销售类型
        /// </summary>
        public JALNOREL.Utility.Domain.SellerTypeDto SellerType { get; set; }

        /// <summary>
        /// 销售类型名称
        /// </summary>
        public string SellerTypeText { get; set; }
    }
}
