/*
 * Records a resignation for the account identified by Number. It carries the date and a reason
 * note, which must be present and at most 400 characters long.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    public class UnionInfoResignationPostDto
    {
        /// <summary>
        /// 账号
        /// </summary>
        [Required(ErrorMessage = "工号不能为空")]
        public string Number { get; set; }

        /// <summary>
        /// 离职日期
        /// </summary>
        [Required(ErrorMessage = "离职日期不能为空")]
        public DateTime Date { get; set; }

        /// <summary>
        /// 离职原因
        /// </summary>
        [MaxLength(400, ErrorMessage = "离职原因长度不能超过400")]
        [Required(ErrorMessage = "离职原因不能为空")]
        public string Note { get; set; }
    }
}
