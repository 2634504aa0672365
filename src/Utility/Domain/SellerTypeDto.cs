using System.ComponentModel;

namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// 公司性质; Seller is the default of new staff and union records.
    /// </summary>
    public enum SellerTypeDto
    {
        /// <summary>
        /// 销售
        /// </summary>
        [Description("销售")]
        Seller = 0,
    }
}
