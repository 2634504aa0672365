using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Union is 0 here but 1 in AccountTypeDto and DepartmentTypeDto, so these enums cannot be cast
    /// into one another.
    /// </summary>
    public enum SettlementTypeDto
    {
        /// <summary>
        /// 分盟
        /// </summary>
        [Description("分盟")]
        Union = 0,

        /// <summary>
        /// 分公司
        /// </summary>
        [Description("分公司")]
        Branch = 1
    }
}
