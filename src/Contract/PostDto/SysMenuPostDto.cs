using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Creates or edits a menu entry or a permission entry, as chosen by Type. A null Id means no
    /// existing entry is named.
    /// </summary>
    public class SysMenuPostDto
    {
        /// <summary>
        /// 菜单Id
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 父级菜单Id
        /// </summary>
        public int? ParentId { get; set; }
        /// <summary>
        /// 子菜单模糊搜索
        /// </summary>
        public int? searchChildId { get; set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        [MaxLength(400, ErrorMessage = "菜单名称长度不能超过400")]
        [Required(ErrorMessage = "菜单名称不能为空")]
        public string Name { get; set; }

        /// <summary>
        /// 小图标
        /// </summary>
        [MaxLength(400, ErrorMessage = "ICON长度不能超过400")]
        public string ICON { get; set; }

        /// <summary>
        /// 页面地址
        /// </summary>
        [MaxLength(400, ErrorMessage = "URL长度不能超过400")]
        [Required(ErrorMessage = "URL不能为空")]
        public string URL { get; set; }

        /// <summary>
        /// 位置排序
        /// </summary>
        [Required(ErrorMessage = "同级排序不能为空")]
        public int OrderBy { get; set; }

        /// <summary>
        /// 状态：禁用、启用、删除
        /// </summary>
        [Required(ErrorMessage = "菜单状态不能为空")]
        public JALNOREL.Utility.Domain.GeneralStatusDto Status { get; set; }


        /// <summary>
        /// 类型
        /// 菜单、权限
        /// </summary>
        [Required(ErrorMessage = "菜单类型不能为空")]
        public int Type { get; set; }
        /// <summary>
        /// 权限代码
        /// </summary>
        [Required(ErrorMessage = "权限代码不能为空")]
        public int Code { get; set; }
        /// <summary>
        /// 重做or新增
        /// </summary>
        public string Note { get; set; }
    }
}
