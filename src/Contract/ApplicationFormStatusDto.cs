using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 报名表状态
    /// </summary>
    public enum ApplicationFormStatusDto
    {
        /// <summary>
        /// 到面
        /// </summary>

        [Description("到面")]
        DM = 0,

        /// <summary>
        /// 参加培训
        /// </summary>
        [Description("参加培训")]
        CJPX = 1,

        /// <summary>
        /// 培训通过
        /// </summary>
        [Description("培训通过")]
        PXTG = 2,
        /// <summary>
        /// 未参加培训
        /// </summary> 
        [Description("未参加培训")]
        WCJPX = 3,

        /// <summary>
        /// 入职
        /// </summary>
        [Description("入职")]
        Join = 4,

        /// <summary>
        /// 淘汰
        /// </summary>
        [Description("淘汰")]
        TT = 5
    }
}
