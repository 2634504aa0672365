namespace JALNOREL.Account.Contract.QueryDto
{
    /// <summary>
    /// Nullable flags and status act as optional filters, where null means no filtering on that
    /// field.
    /// </summary>
    public class CompanyInfoSearchDto
    {
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 是否支持开票
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralBooleanDto? IsSupportInvoicing { get; set; }

        /// <summary>
        /// 是否支持供应商调换货
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralBooleanDto? IsSupplierExchange { get; set; }

        /// <summary>
        /// 主体代码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralStatusDto? Status { get; set; }
    }
}
