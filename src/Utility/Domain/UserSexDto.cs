using System.ComponentModel;

namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// 性别; the numbers are what is sent.
    /// </summary>
    public enum UserSexDto
    {
        /// <summary>
        /// 男
        /// </summary>
        [Description("男")]
        Male = 0,

        /// <summary>
        /// 女
        /// </summary>
        [Description("女")]
        Female = 1,
    }
}
