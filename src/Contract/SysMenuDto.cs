using Newtonsoft.Json;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Menu node; ParentId and SecondMenus form the tree.
    /// </summary>
    public class SysMenuDto : EntityDto
    {
        /// <summary>
		/// 上级菜单ID
		/// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// 上下级递归查询
        /// </summary>
        public int? searchChildId { get; set; }

        /// <summary>
        /// 导航名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 菜单图标
        /// </summary>
        public string ICON { get; set; }

        /// <summary>
        /// 菜单地址
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderBy { get; set; }


        /// <summary>
        /// 状态
        /// </summary>
        [Required(ErrorMessage = "菜单状态不能为空")]
        public GeneralStatusDto Status { get; set; }

        /// <summary>
        /// 状态-中文名称
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// 功能码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public SysMenuTypeDto Type { get; set; }
        /// <summary>
        /// 菜单类型-中文名称
        /// </summary>
        public string TypeText { get; set; }

        /// <summary>
        /// 菜单备注
        /// </summary>
        public virtual string Note { get; set; } = string.Empty;

        /// <summary>
        /// Back-reference to the parent node, which allows walking up the tree.
        /// </summary>
        public SysMenuDto Parent { get; set; }

        /// <summary>
        /// Children of this menu, left null until filled.
        /// </summary>
        public virtual ICollection<SysMenuDto> SecondMenus { get; set; }

        /// <summary>
        /// Flags the menu currently in use for rendering, and is set by the caller.
        /// </summary>
        public virtual bool IsCurrent { get; set; }
    }
}
