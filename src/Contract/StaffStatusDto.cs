using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 员工状态
    /// </summary>
    public enum StaffStatusDto
    {

        /// <summary>
        /// 待审核
        /// </summary>
        [Description("待审核")]
        WaitForApproval = 0,

        /// <summary>
        /// 试用期
        /// </summary>
        [Description("试用期")]
        Normal = 1,

        /// <summary>
        /// 正式员工
        /// </summary>
        [Description("正式员工")]
        Staff = 2,

        /// <summary>
        /// 已离职
        /// </summary>
        [Description("已离职")]
        Leaved = 3
    }
}
