using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 保存部门关联物流的信息参数
    /// </summary>
    public class DepartmentLinkLogisticsBatchAddDto
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public List<int> departmentIdList { get; set; }

        /// <summary>
        /// 物流ID和对应的理赔比例
        /// </summary>
        public Dictionary<int, string> logisticsList { get; set; }
    }
}
