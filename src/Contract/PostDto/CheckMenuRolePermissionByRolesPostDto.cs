namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 根据用户角色检查菜单权限状态传入
    /// </summary>
    public class CheckMenuRolePermissionByRolesPostDto
    {
        /// <summary>
        /// 操作的员工Id
        /// </summary>
        public int Uid { get; set; }

        /// <summary>
        /// 传入的路由
        /// </summary>
        public string Currentpath { get; set; }
    }
}
