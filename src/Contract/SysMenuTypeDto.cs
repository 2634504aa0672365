using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// The numbering starts at 1, so a default of 0 matches no member.
    /// </summary>
    public enum SysMenuTypeDto
    {
        /// <summary>
        /// 菜单
        /// </summary>
        [Description("菜单")]
        Menu = 1,

        /// <summary>
        /// 按钮
        /// </summary>
        [Description("按钮")]
        Button = 2
    }
}
