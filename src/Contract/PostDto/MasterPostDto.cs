/*
 * Holds a visibility flag, an optional salesperson id and name, and two decimal totals: overall
 * and monthly.
 */
namespace JALNOREL.Account.Contract.PostDto
{
    public class MasterPostDto
    {
        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsPass { get; set; }
        public int? SalePersonId { get; set; }
        public string SalePersonName { get; set; }
        public decimal AllTotal { get; set; }
        public decimal MonthTotal { get; set; }
    }
}
