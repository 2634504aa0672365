using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 销售模式
    /// </summary>
    public enum SalesModelDto
    {
        /// <summary>
        /// 常规销售 
        /// </summary>
        [Description("常规销售")]
        Convention = 0,

        /// <summary>
        /// 一级战队销售
        /// </summary>
        [Description("一级销售")]
        OneLevel = 1,

        /// <summary>
        ///  一二线销售
        /// </summary>
        [Description("一二线销售")]
        SaleType = 2
    }
}
