/*
 * Extends the department data with a computed display name, fund-account status, an
 * independent-customer-pool flag and a settlement type.
 */
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
    public class DepartmentExtendUnionDto : DepartmentDto
    {
        /// <summary>
        /// UnionName is worked out on every read. The prefix is bracketed before Name only when
        /// ParentId is exactly 0 and KFPrefix has non-blank text, e.g. KFPrefix "A1", Name "Sales"
        /// gives "[A1]Sales". A null ParentId or a blank prefix returns Name alone.
        /// </summary>
        public virtual string UnionName { 
            get{
                if (ParentId == 0 && !string.IsNullOrWhiteSpace(this.KFPrefix)) {
                    return "[" + this.KFPrefix + "]" + this.Name;
                }
                else { 
                    return this.Name;
                }
            } 
        }
        
        /// <summary>
        /// 客服后缀
        /// </summary>
        public string KFPrefix { get; set; }

        

        /// <summary>
        /// 资金账户状态
        /// </summary>
        public CapitalAccountStatusDto? FundAccountStatus { get; set; }
        /// <summary>
        /// 资金账户状态-中文名
        /// </summary>
        public string FundAccountStatusText { get; set; }

        /// <summary>
        /// 是否开启独立客户池
        /// </summary>
        public GeneralBooleanDto IsIndependentCustomerPool { get; set; }
        /// <summary>
        /// 是否开启独立客户池-中文名
        /// </summary>
        public string IsIndependentCustomerPoolText { get; set; }

        /// <summary>
        /// 结算方式
        /// </summary>
        public SettlementTypeDto SettlementType { get; set; }
        /// <summary>
        /// 结算方式-中文名
        /// </summary>
        public string SettlementTypeText { get; set; }
    }
}
