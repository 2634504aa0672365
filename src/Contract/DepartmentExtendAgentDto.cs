using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Department that also holds agent identity, address and recommender fields.
    /// </summary>
    public class DepartmentExtendAgentDto : DepartmentDto
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityNo { get; set; } = string.Empty;
        /// <summary>
        ///身份证图片
        /// </summary>
        public string IdentityPhoto { get; set; } = string.Empty;

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; } = string.Empty;
        /// <summary>
        /// 委托人ID
        /// </summary>
        public int? RecommendId { get; set; }
        /// <summary>
        /// 委托人姓名
        /// </summary>
        public string RecommendName { get; set; } = string.Empty;
    }
}
