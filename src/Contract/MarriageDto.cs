using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 婚姻
    /// </summary>
    public enum MarriageDto
    {
        /// <summary>
        /// 未婚
        /// </summary>
        [Description("未婚")]
        Unmarried = 0,

        /// <summary>
        /// 已婚
        /// </summary>
        [Description("已婚")]
        Married = 1,

        /// <summary>
        /// 离异
        /// </summary>
        [Description("离异")]
        Divorced = 2,

        /// <summary>
        /// 丧偶
        /// </summary>
        [Description("丧偶")]
        Widowed = 3,

        /// <summary>
        /// 其他
        /// </summary>
        [Description("其他")]
        Other = 4
    }
}
