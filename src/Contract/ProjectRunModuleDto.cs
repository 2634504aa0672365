/*
 * Defines three module values, 0, 1 and 2, each carrying a Description string; Other takes 1.
 */
using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    public enum ProjectRunModuleDto
    {
        [Description("客户甲")]
        ValleLor = 0,
        [Description("其他")]
        Other = 1,
        [Description("客户乙")]
        TjTordera = 2,
    }
}
