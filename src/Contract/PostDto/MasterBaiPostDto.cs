namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 员工拜师
    /// </summary>
    public class MasterBaiPostDto
    {
        /// <summary>
        /// 操作员工
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 师傅ID
        /// </summary>
        public int UserId { get; set; }
    }
}
