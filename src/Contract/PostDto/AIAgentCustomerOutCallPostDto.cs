/*
 * Request body posted by AgentCustomerOutCall, carrying an agent id, a call type and a phone
 * number.
 */
namespace JALNOREL.Account.Contract.PostDto
{
    public class AIAgentCustomerOutCallPostDto
    {
        public int AgentId { get; set; }
        public int CallType { get; set; }
        public string NumberPhone { get; set; }
    }
}
