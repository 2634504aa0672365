/*
 * Request body for agent account saves, posted by AddAgent and AddOrUpdateAgentAccount.
 */
using System;
namespace JALNOREL.Account.Contract.PostDto
{
    public class AgentAccountPostDto
    {
        public int? Id { get; set; }
        public int AgentId { get; set; }
        public string AgentNumber { get; set; }
        public string AgentPassword { get; set; }
        public string ExtensionPwd { get; set; }
        public string AgentName { get; set; }
        public int AddUserId { get; set; }
        public string AddUser { get; set; }
        public string AgentUserName { get; set; }
        /// <summary>
        /// Defaults to 1 January 1900 rather than DateTime.MinValue when the caller leaves it
        /// unset.
        /// </summary>
        public DateTime AddTime { get; set; } = new DateTime(1900, 1, 1);
    }
}
