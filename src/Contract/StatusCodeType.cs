using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 拨打电话状态码
    /// </summary>
    public enum StatusCodeType
    {
        /// <summary>
        /// 已接听
        /// </summary>    
        [Description("已接听")]
        Answared = 1,

        /// <summary>
        /// 关机
        /// </summary>  
        [Description("关机")]
        Shutdown = 2,

        /// <summary>
        /// 空号
        /// </summary>
        [Description("空号")]
        Space = 3,

        /// <summary>
        /// 改号
        /// </summary>
        [Description("改号")]
        ChangeNum = 4,

        /// <summary>
        /// 停机
        /// </summary>
        [Description("停机")]
        Shopdown = 5,

        /// <summary>
        /// 忙线
        /// </summary>
        [Description("占线")]
        Busy = 6,

        /// <summary>
        /// 拒接
        /// </summary>
        [Description("拒接")]
        Reject = 7,

        /// <summary>
        /// 无法接通
        /// </summary>
        [Description("无法接通")]
        NotAvailable = 8,

        /// <summary>
        /// 未接
        /// </summary>
        [Description("未接")]
        NoReject = 9,

        /// <summary>
        /// 用户欠费
        /// </summary>
        [Description("用户欠费")]
        NotAccepted = 10,

        /// <summary>
        /// 线路故障
        /// </summary>
        [Description("线路故障")]
        LineFault = 11,

        /// <summary>
        /// 呼叫失败
        /// </summary>
        [Description("呼叫失败")]
        CallFail = 12,

        /// <summary>
        /// 已拦截
        /// </summary>
        [Description("已拦截")]
        Intercepted = 30,

        /// <summary>
        /// 呼叫次数受限
        /// </summary>
        [Description("单日呼叫次数受限")]
        LimitedDailyCallFrequency = 40,
    }
}
