namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 主键删除传入
    /// </summary>
    public class GenericDeletePostDto
    {
        /// <summary>
        /// 删除Id
        /// </summary>
        public int Id { get; set; }
    }
}
