/*
 * Extends the account data with department membership, an OpenID and a note; the OpenID and note
 * start empty rather than null.
 */
using JALNOREL.Utility.Domain;


namespace JALNOREL.Account.Contract
{
    public class AgentInfoDto : AccountDto
    {
        public int DepartmentId { get; set; }
        /// <summary>
        /// 部门名
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 微信公众号OpenID
        /// </summary>
        public string WeAppOpenId { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; } = string.Empty;
    }
}
