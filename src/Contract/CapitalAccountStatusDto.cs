using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 资金账户的账户状态
    /// </summary>
    public enum CapitalAccountStatusDto
    {
        /// <summary>
        /// 开启
        /// </summary>
        [Description("开启")]
        Open = 0,

        /// <summary>
        /// 关闭
        /// </summary>
        [Description("关闭")]
        Close = 1,
    }
}
