/*
 * Defines the two account states, Normal as 0 and Disabled as 1, each with a Chinese Description
 * label.
 */
using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    public enum AccountStatusDto
    {
        /// <summary>
        /// 正常
        /// </summary>
        [Description("正常")]
        Normal = 0,

        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Disabled = 1,
    }
}
