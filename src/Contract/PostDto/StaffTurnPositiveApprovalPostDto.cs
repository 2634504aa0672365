/*
 * Carries the decision on a turn-positive approval: the approval id, pass or reject, the effective
 * date, contract and social security options, the operator and a note.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// StaffContract and StaffSocialSecurity are int codes, matching the Contract and
    /// SocialSecurity ints in StaffPostDto. Required on OPUserName and Note rejects both null and
    /// empty strings, because empty strings are disallowed by default.
    /// </summary>
    public class StaffTurnPositiveApprovalPostDto
    {
        /// <summary>
        /// 审批单Id
        /// </summary>
        [Required(ErrorMessage = "审批单Id不能为空")]
        public int Id { get; set; }


        /// <summary>
        /// 操作结果：Pass - 是否通过
        /// </summary>
        [Required(ErrorMessage = "请选择是否通过")]
        public JALNOREL.Utility.Domain.GeneralBooleanDto Pass { get; set; }

        /// <summary>
        /// 转正日期
        /// </summary>
        [Required(ErrorMessage = "转正日期不能为空")]
        public DateTime Date { get; set; }

        /// <summary>
        /// 是否签署合同
        /// </summary>
        [Required(ErrorMessage = "签署合同不能为空")]
        public int StaffContract { get; set; }
        /// <summary>
        /// 是否缴纳社保
        /// </summary>
        [Required(ErrorMessage = "社保选项不能为空")]
        public int StaffSocialSecurity { get; set; }
        /// <summary>
        /// 操作用户Id
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        public int OPUserId { get; set; }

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
