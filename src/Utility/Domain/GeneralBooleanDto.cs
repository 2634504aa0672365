using System.ComponentModel;

namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// 通用是否; the numbers are what is sent.
    /// </summary>
    public enum GeneralBooleanDto
    {
        /// <summary>
        /// 否
        /// </summary>
        [Description("否")]
        No = 0,

        /// <summary>
        /// 是
        /// </summary>
        [Description("是")]
        Yes = 1,
    }
}
