using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 系统菜单角色绑定操作参数
    /// </summary>
    public class SysMenuRoleBindPostDto
    {
        /// <summary>
        /// 操作用户
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// 员工名字
        /// </summary>
        [Required(ErrorMessage = "员工名字不能为空")]
        public string ShowName { get; set; }
        /// <summary>
        /// 用户角色(可设多个)
        /// </summary>
        [Required(ErrorMessage = "所属角色不能为空")]
        public int[] UserRoleList { get; set; }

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
