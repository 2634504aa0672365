using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 订单提成模式
    /// </summary>
    public enum OrderCommissionModeDto
    {
        /// <summary>
        /// 单品阶梯
        /// </summary>
        [Description("单品阶梯提成")]
        Ladder = 0,

        /// <summary>
        /// 单品阶梯加分润
        /// </summary>
        [Description("单品阶梯加分润提成")]
        LadderAndProfitSharing = 3,

        /// <summary>
        /// 毛利率有效业绩提成
        /// </summary>
        [Description("毛利率有效业绩提成")]
        GrossMarginValidTotal = 4,

        /// <summary>
        /// 订单毛利率
        /// </summary>
        [Description("订单毛利率")]
        OrderGrossMargin = 5
    }
}
