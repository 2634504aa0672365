namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Links one department to one receipt account.
    /// </summary>
    public class DepartmentLinkReceiptAccountDto
    {
        /// <summary>
        /// OrderReceiptAccountName defaults to an empty string; DepartmentName does not.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 收款账号ID
        /// </summary>
        public int OrderReceiptAccountId { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 收款账号名称
        /// </summary>
        public string OrderReceiptAccountName { get; set; } = string.Empty;
    }
}
