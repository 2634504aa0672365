namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 根据角色Id删除关联关系传入
    /// </summary>
    public class DeleteByRoleIdPostDto
    {
        /// <summary>
        /// 角色Id
        /// </summary>
        public int RoleId { get; set; }
    }
}
