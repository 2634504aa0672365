using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 账号登录传入
    /// </summary>
    public class AccountLoginPostDto
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        [Required(ErrorMessage = "登录账号不能为空")]
        public string Number { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        [Required(ErrorMessage = "登录密码不能为空")]
        public string Pass { get; set; }

        /// <summary>
        /// 账号类型
        /// </summary>
        [Required(ErrorMessage = "账号类型不能为空")]
        public AccountTypeDto AccountType { get; set; }

        /// <summary>
        /// 登录渠道
        /// </summary>
        [Required(ErrorMessage = "登录渠道不能为空")]
        public LoginTypeDto LoginType { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        [Required(ErrorMessage = "IP不能为空")]
        public string IP { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }
    }
}
