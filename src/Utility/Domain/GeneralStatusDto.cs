using System.ComponentModel;

namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// 通用状态; the numbers are what is sent.
    /// </summary>
    public enum GeneralStatusDto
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
