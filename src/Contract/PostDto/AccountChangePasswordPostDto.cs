using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 更改密码传入
    /// </summary>
    public class AccountChangePasswordPostDto
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        [Required(ErrorMessage = "登录账号不能为空")]
        public string Number { get; set; }

        /// <summary>
        /// 旧密码
        /// </summary>
        [Required(ErrorMessage = "旧密码不能为空")]
        public string OldPass { get; set; }

        /// <summary>
        /// 新密码码
        /// </summary>
        [Required(ErrorMessage = "新密码码不能为空")]
        public string NewPass { get; set; }
    }
}
