using Newtonsoft.Json;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Links one user to one role.
    /// </summary>
    public class SysMenuRoleBindDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 角色类型ID
        /// </summary>
        public int UserRoleId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
    }
}
