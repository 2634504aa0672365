using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Batch version of the transfer approval. One Pass, Note and operator apply to every Id in
    /// Ids. This class has no validation attributes, so nothing here checks for a null or empty Ids
    /// list.
    /// </summary>
    public class StaffChangeDepartmentApprovalBatchPostDto
    {
        /// <summary>
        /// 审批单Id
        /// </summary>
        public IList<int> Ids { get; set; }
        /// <summary>
        /// 操作结果：是否通过
        /// </summary>
        public GeneralBooleanDto Pass { get; set; }
        /// <summary>
        /// 审核备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 操作用户Id
        /// </summary>
        public int OPUserId { get; set; }
        /// <summary>
        /// 操作用户姓名
        /// </summary>
        public string OPUserName { get; set; }
    }
}
