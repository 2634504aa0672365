using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 短信提供商
    /// </summary>
    public enum SMSProviderDto
    {
        /// <summary>
        /// 原短信提供商
        /// </summary>
        [Description("原短信提供商")]
        OriginalSMS = 0,

        /// <summary>
        /// 阿里短信提供商
        /// </summary>
        [Description("阿里短信提供商")]
        AliSMS = 1
    }
}
