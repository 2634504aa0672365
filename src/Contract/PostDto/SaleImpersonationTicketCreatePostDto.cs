using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 销售中台：创建员工登录票据传入
    /// </summary>
    public class SaleImpersonationTicketCreatePostDto
    {
        /// <summary>
        /// 目标员工Id
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "目标员工不能为空")]
        public int TargetUserId { get; set; }

        /// <summary>
        /// 操作管理员Id
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "操作管理员不能为空")]
        public int OperatorUserId { get; set; }

        /// <summary>
        /// 操作IP
        /// </summary>
        [MaxLength(100, ErrorMessage = "操作IP长度不能超过100")]
        public string OperatorIp { get; set; }

        /// <summary>
        /// 排查原因
        /// </summary>
        [Required(ErrorMessage = "排查原因不能为空")]
        [StringLength(200, MinimumLength = 2, ErrorMessage = "排查原因长度必须为2到200个字符")]
        public string Reason { get; set; }
    }
}
