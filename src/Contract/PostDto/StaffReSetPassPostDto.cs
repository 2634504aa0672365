/*
 * Gives the staff number whose password is to be reset and the operator doing it. Both strings
 * must be present.
 */
namespace JALNOREL.Account.Contract.PostDto
{
    public class StaffReSetPassPostDto
    {
        /// <summary>
        /// 员工工号
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "工号不能为空")]
        public string Number { get; set; }
        /// <summary>
        /// 操作用户
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "操作人员不能为空")]
        public string OPUser { get; set; }
    }
}
