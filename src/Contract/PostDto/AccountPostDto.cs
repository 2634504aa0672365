using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 账号提交传入
    /// </summary>
    public class AccountPostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Required(ErrorMessage = "姓名不能为空")]
        [MaxLength(400, ErrorMessage = "姓名长度不能超过400")]
        public string RealName { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        [MaxLength(400, ErrorMessage = "头像长度不能超过400")]
        public string ICON { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Required(ErrorMessage = "性别不能为空")]
        public UserSexDto Sex { get; set; }

        /// <summary>
        /// 身份证号码
        /// </summary>
        [Required(ErrorMessage = "身份证号码不能为空")]
        [MaxLength(400, ErrorMessage = "身份证号码长度不能超过400")]
        public string IDCard { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [Required(ErrorMessage = "联系电话不能为空")]
        [MaxLength(400, ErrorMessage = "联系电话长度不能超过400")]
        public string Phone { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [Required(ErrorMessage = "状态不能为空")]
        public AccountStatusDto Status { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required(ErrorMessage = "操作人Id不能为空")]
        public int OperatorId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [Required(ErrorMessage = "操作人不能为空")]
        [MaxLength(100, ErrorMessage = "操作人长度不能超过100")]
        public string Operator { get; set; }
    }
}
