/*
 * Carries a menu role's optional id, required name, sort order and note.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Only Name is validated, and a missing or empty name fails Required. Id may be null.
    /// </summary>
    public class SysMenuRolePostDto
    {
        /// <summary>
        /// 角色Id
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 角色名称
        /// </summary>
        [Required(ErrorMessage = "角色名称不能为空")]
        public string Name { get; set; }
        /// <summary>
        /// 位置排序
        /// </summary>
        public int OrderBy { get; set; }
        /// <summary>备注</summary>
        public string Note { get; set; }
    }
}
