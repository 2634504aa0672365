/*
 * Describes one promotion-channel entry: a channel type, a protection-day count, and clue and
 * customer percentages that DataAnnotations validation limits to 0 through 100 inclusive.
 */
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// The Range limits take effect only when validation runs.
    /// </summary>
    public class CustomerSourceSysSettingDto
    {
        /// <summary>
        /// 推广渠道类型
        /// </summary>
        public int PromotionChannelType { get; set; }
        /// <summary>
        /// 线索百分比
        /// </summary>
        [Range(0, 100, ErrorMessage = "取值范围0~100")]
        public double PromotionClueNum { get; set; }
        /// <summary>
        /// 保护天数
        /// </summary>
        public int PromotionProtectDay { get; set; }
        /// <summary>
        /// 客户百分比   
        /// </summary>
        [Range(0, 100, ErrorMessage = "取值范围0~100")]
        public double PromotionCustomerNum { get; set; }
    }
}
