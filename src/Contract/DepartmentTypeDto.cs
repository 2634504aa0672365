using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// The values are exchanged with the service by number, so renumbering breaks data that is
    /// already stored.
    /// </summary>
    public enum DepartmentTypeDto
    {
        /// <summary>
        /// 总部部门
        /// </summary>
        [Description("总部部门")]
        Company = 0,

        /// <summary>
        /// 分盟部门
        /// </summary>
        [Description("分盟部门")]
        Union = 1,

        /// <summary>
        /// 代理部门
        /// </summary>
        [Description("代理部门")]
        Agent = 2,
    }
}
