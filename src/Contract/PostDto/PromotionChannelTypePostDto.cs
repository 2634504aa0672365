/*
 * Wraps a list of promotion channel type entries so they post together as one body.
 */
using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto;

/// <summary>
/// 推广渠道类型
/// </summary>
public class PromotionChannelTypePostDto
{
    public List<PromotionChannelTypeDto> PromotionChannelTypeDto { get; set; }
}
