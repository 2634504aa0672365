using System;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 入职审批参数
    /// </summary>
    public class StaffJoinApprovalPostDto
    {
        /// <summary>
        /// 员工账号
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "员工账号不能为空")]
        public string Number { get; set; }

        /// <summary>
        /// 操作结果：Pass - 是否通过
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "请选择是否通过")]
        public JALNOREL.Utility.Domain.GeneralBooleanDto Pass { get; set; }

        /// <summary>
        /// 入职日期
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "入职日期不能为空")]
        public DateTime? JoinDate { get; set; }

        /// <summary>
        /// 操作用户Id
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "操作人员不能为空")]
        public int? OPUserId { get; set; }

        /// <summary>
        /// 操作用户姓名
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "操作人员不能为空")]
        public string OPUserName { get; set; }

        /// <summary>
        /// 审核备注
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "审核备注不能为空")]
        public string Note { get; set; }
    }
}
