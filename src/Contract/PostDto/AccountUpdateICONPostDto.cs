using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 修改头像传入
    /// </summary>
    public class AccountUpdateICONPostDto
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        [Required(ErrorMessage = "登录账号不能为空")]
        public string Number { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        [Required(ErrorMessage = "头像路径不能为空")]
        public string ICON { get; set; }
    }
}
