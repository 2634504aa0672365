using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 系统菜单角色绑定权限操作参数
    /// </summary>
    public class SysMenuRolePermissionPostDto
    {
        /// <summary>菜单角色Id</summary>
        [Required(ErrorMessage = "系统菜单角色ID不能为空")]
        public int UserRoleId { get; set; }

        /// <summary>绑定菜单的Id集合</summary>
        public string[] MenuIds { get; set; }
    }
}
