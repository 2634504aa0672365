/*
 * Carries one company record with audit fields and an optional finance account. Its yes/no flags
 * are GeneralBooleanDto values, each paired with a display-text string.
 */
using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract
{
    public class CompanyInfoDto
    {
        public int Id { get; set; }
        /// <summary>
        /// 公司简称
        /// </summary>
        public string Abbreviation { get; set; }
        /// <summary>
        /// 公司代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 公司全称
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// Each flag and its Text twin are separate properties, and nothing here keeps the text in
        /// step with the value.
        /// </summary>
        public GeneralBooleanDto IsSupportInvoicing { get; set; }
        public string IsSupportInvoicingText { get; set; }
        public GeneralBooleanDto IsSupplierExchange { get; set; }
        public string IsSupplierExchangeText { get; set; }
        public int OrderBy { get; set; }
        public GeneralStatusDto Status { get; set; }
        public string StatusText { get; set; }
        public string AddUser { get; set; }
        /// <summary>
        /// AddTime and UpdateTime are nullable, so a record can carry no audit time.
        /// </summary>
        public DateTime? AddTime { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string Note { get; set; }

        public int? FinanceAccountId { get; set; }
        public string FinanceAccountName { get; set; }
    }
}
