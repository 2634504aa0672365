/*
 * Carries one decision on a department-change approval: the approval id, pass or reject, the
 * operator and a note. Every field is required.
 */
using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Id and OPUserId are nullable, so Required can reject a request where they are absent or
    /// null. A plain int would bind a missing value as 0 and pass.
    /// </summary>
    public class StaffChangeDepartmentApprovalPostDto
    {
        /// <summary>
        /// 审批单Id
        /// </summary>
        [Required(ErrorMessage = "审批单Id不能为空")]
        public int? Id { get; set; }
        /// <summary>
        /// 操作结果：Pass - 是否通过
        /// </summary>
        [Required(ErrorMessage = "请选择是否通过")]
        public GeneralBooleanDto Pass { get; set; }
        /// <summary>
        /// 操作用户Id
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        public int? OPUserId { get; set; }
        /// <summary>
        /// 操作用户姓名
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        public string OPUserName { get; set; }
        /// <summary>
        /// 审核备注
        /// </summary>
        [Required(ErrorMessage = "审核备注不能为空")]
        public string Note { get; set; }
    }
}
