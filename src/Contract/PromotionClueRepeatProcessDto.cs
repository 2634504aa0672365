/*
 * Defines two ways to handle a repeated clue: assign a new salesperson (0) or the original one
 * (1).
 */
using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 活动跟进超时检测处理
    /// </summary>
    public enum PromotionClueRepeatProcessDto
    {
        [Description("指派新销售")]
        AssignNewSale = 0,

        [Description("指派原销售")]
        AssignOriSale = 1
    }
}
