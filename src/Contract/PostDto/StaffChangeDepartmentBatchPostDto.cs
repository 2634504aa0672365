using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Moves every staff member in StaffIds to the one DepartmentId. It has no validation
    /// attributes, so a null or empty list is not rejected at this level.
    /// </summary>
    public class StaffChangeDepartmentBatchPostDto
    {
        /// <summary>
        /// 员工ID列表
        /// </summary>
        public IList<int> StaffIds { get; set; }
        /// <summary>
        /// 调配的部门
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OPUserId { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OPUserName { get; set; }
    }
}
