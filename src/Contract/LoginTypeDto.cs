using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 登录端类型
    /// </summary>
    public enum LoginTypeDto
    {
        /// <summary>
        /// 后台管理
        /// </summary>
        [Description("后台管理")]
        Admin = 1,

        /// <summary>
        /// 业务平台
        /// </summary>
        [Description("业务平台")]
        Sale = 2,

        /// <summary>
        /// 分销平台
        /// </summary>
        [Description("分销平台")]
        Distribution = 3,

        /// <summary>
        /// 代理平台
        /// </summary>
        [Description("代理平台")]
        Agent = 5,

        /// <summary>
        /// 福利社
        /// </summary>
        [Description("福利社")]
        StaffMall = 4
    }
}
