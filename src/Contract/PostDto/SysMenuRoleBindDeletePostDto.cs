/*
 * Identifies one menu-role binding to delete, together with the operator's id and name.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Id has no validation attribute, so an absent Id binds as 0. Operator fails MaxLength above
    /// 100 characters.
    /// </summary>
    public class SysMenuRoleBindDeletePostDto
    {
        /// <summary>绑定的Id</summary>
        public int Id { get; set; }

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
