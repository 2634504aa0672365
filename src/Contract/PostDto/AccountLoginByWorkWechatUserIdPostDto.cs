using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 账号登录传入
    /// </summary>
    public class AccountLoginByWorkWechatUserIdPostDto
    {
        /// <summary>
        /// 企业微信UserId
        /// </summary>
        [Required(ErrorMessage = "企业微信UserId不能为空")]
        public string WorkWechatUserId { get; set; }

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
        public string IP { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }
    }
}
