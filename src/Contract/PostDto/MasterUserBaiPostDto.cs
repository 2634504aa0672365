namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 师傅确认徒弟
    /// </summary>
    public class MasterUserBaiPostDto
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 是否通过
        /// </summary>
        public bool Pass { get; set; }
    }
}
