/*
 * Defines two payment modes, 0 and 1, each labelled by its Description attribute.
 */
using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 支付类型
    /// </summary>
    public enum OnlinePayType
    {
        [Description("原支付模式")]
        OldPayType = 0,

        [Description("招商聚合支付")]
        PolypayType = 1,
    }
}
