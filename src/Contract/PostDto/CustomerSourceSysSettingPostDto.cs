/*
 * Carries one promotion setting per channel type. The Range attributes check both discount fields,
 * so a value such as 120 fails validation, while 0, 55.5 or 100 pass.
 */
using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto;

public class CustomerSourceSysSettingPostDto
{
    /// <summary>
    /// 推广渠道类型
    /// </summary>
    public int PromotionChannelType { get; set; }

    /// <summary>
    /// 完成线索量折扣
    /// </summary>
    [Range(0, 100, ErrorMessage = "取值范围0~100")]
    public double PromotionClueNum { get; set; }

    /// <summary>
    /// 保护天数
    /// </summary>
    public int PromotionProtectDay { get; set; }

    /// <summary>
    /// 完成客户量折扣
    /// </summary>
    [Range(0, 100, ErrorMessage = "取值范围0~100")]
    public double PromotionCustomerNum { get; set; }
}
