using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 保存部门关联收款账户参数
    /// </summary>
    public class DepartmentLinkReceiptAccountBatchAddDto
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public List<int> departmentIdList { get; set; }

        /// <summary>
        /// 收款账户ID
        /// </summary>
        public Dictionary<int, string> financeAccountList { get; set; }
    }
}
