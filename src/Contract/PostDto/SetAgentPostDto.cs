/*
 * Holds a staff id and an agent id, both plain ints.
 */
namespace JALNOREL.Account.Contract.PostDto
{
    public class SetAgentPostDto
    {
        public int StaffId { get; set; }
        public int AgentId { get; set; }
    }
}
