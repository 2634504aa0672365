using Newtonsoft.Json;
using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Links one menu to one role; UserMenu and UserRole hold ids, not objects.
    /// </summary>
    public class SysMenuRolePermissionDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int UserMenu { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string UserMenuName { get; set; }

        /// <summary>
        /// 角色ID
        /// </summary>
        public int UserRole { get; set; }
    }
}
