namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Links one department to one product.
    /// </summary>
    public class DepartmentLinkProductDto
    {
        /// <summary>
        /// The name fields are display copies carried beside their ids.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 新品ID
        /// </summary>
        public int ProductSaleId { get; set; }
        /// <summary>
        /// 新品名称
        /// </summary>
        public string ProductSaleName { get; set; }
    }
}
