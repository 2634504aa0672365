using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 设置菜单角色-角色列表
    /// </summary>
    public class SysMenuRolePermissionAddPostDto
    {
        /// <summary>
        /// 菜单
        /// </summary>
        [Required(ErrorMessage = "所属菜单不能为空")]
        public string UserMenu { get; set; }

        /// <summary>
        /// 菜单ID
        /// </summary>
        [Required(ErrorMessage = "菜单ID不能为空")]
        public int? UserMenuId { get; set; }

        /// <summary>
        /// 所属角色(可设多个)
        /// </summary>
        [Required(ErrorMessage = "所属角色不能为空")]
        public int[] UserRoleList { get; set; }
    }
}
