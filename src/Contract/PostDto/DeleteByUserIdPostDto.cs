namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 根据用户Id删除关联关系传入
    /// </summary>
    public class DeleteByUserIdPostDto
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }
    }
}
