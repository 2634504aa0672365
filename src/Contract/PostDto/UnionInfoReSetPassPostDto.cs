/*
 * Gives the staff number whose password is reset and the operator. Required rejects null or empty
 * strings for either.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    public class UnionInfoReSetPassPostDto
    {
        /// <summary>
        /// 员工工号
        /// </summary>
        [Required(ErrorMessage = "工号不能为空")]
        public string Number { get; set; }

        /// <summary>
        /// 操作用户
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        public string OPUser { get; set; }
    }
}
