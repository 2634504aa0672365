/*
 * Pairs an OATemplateType value with its template id string.
 */
namespace JALNOREL.Account.Contract
{
    public class OATempleteInfoDto
    {
        public OATemplateType OATemplateType { get; set; }
        public string OATemplateId { get; set; }
    }
}
