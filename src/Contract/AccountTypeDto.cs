using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 账号类型
    /// </summary>
    public enum AccountTypeDto
    {
        /// <summary>
        /// 员工
        /// </summary>
        [Description("员工")]
        Staff = 0,

        /// <summary>
        /// 分盟
        /// </summary>
        [Description("分盟")]
        Union = 1,

        /// <summary>
        /// 代理
        /// </summary>
        [Description("代理")]
        Agent = 2
    }
}
