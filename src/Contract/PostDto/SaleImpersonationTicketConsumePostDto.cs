using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 销售中台：消费员工登录票据传入
    /// </summary>
    public class SaleImpersonationTicketConsumePostDto
    {
        /// <summary>
        /// 登录票据
        /// </summary>
        [Required(ErrorMessage = "登录票据不能为空")]
        [MaxLength(100, ErrorMessage = "登录票据长度不能超过100")]
        public string Ticket { get; set; }

        /// <summary>
        /// 消费IP
        /// </summary>
        [MaxLength(100, ErrorMessage = "消费IP长度不能超过100")]
        public string ConsumerIp { get; set; }
    }
}
