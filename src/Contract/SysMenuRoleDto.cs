using Newtonsoft.Json;
using System.Collections.Generic;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Role together with its menu permissions and its bound users.
    /// </summary>
    public class SysMenuRoleDto : EntityDto
    {
        /// <summary>
        /// 角色名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderBy { get; set; }

        /// <summary>
        /// 角色简介
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 菜单关系集合
        /// </summary>
        public IList<SysMenuRolePermissionDto> SysMenuRolePermissions { get; set; }

        /// <summary>
        /// 角色关系用户集合
        /// </summary>
        public IList<SysMenuRoleBindDto> SysMenuRoleBinds { get; set; }

    }
}
