/*
 * Defines three template types, 0 to 2, whose Chinese member names match their Description
 * strings.
 */
using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    public enum OATemplateType
    {
        [Description("费用报销")]
        费用报销 = 0,
        [Description("请款费用")]
        请款费用 = 1,
        [Description("款项支付审批单")]
        款项支付审批单 = 2,
    }
}
