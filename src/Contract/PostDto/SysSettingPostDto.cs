/*
 * Extends the system settings with list-valued inputs. A read-only property flattens each list to
 * one string, so callers fill the lists and read the strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using JALNOREL.Utility.Domain;
using Newtonsoft.Json;

namespace JALNOREL.Account.Contract.PostDto;

public class SysSettingPostDto : SysSettingDto
{
    /// <summary>
    /// Joins the ids with commas, so [2, 5, 9] gives "2,5,9". A null or empty list yields null, not
    /// an empty string.
    /// </summary>
    public string PromotionChannelTypes
    {
        get
        {
            if (PromotionChannelTypeList != null && PromotionChannelTypeList.Count > 0)
            {
                return string.Join(',', PromotionChannelTypeList);
            }

            return null;
        }
    }
    public List<int> PromotionChannelTypeList { get; set; }

    /// <summary>
    /// Serializes each template to JSON on its own and joins the results with "@#@". A reader must
    /// split on that marker before parsing each piece.
    /// </summary>
    public string OATempleteInfos
    {
        get
        {
            if (OATempleteInfoList != null && OATempleteInfoList.Count > 0)
            {
                return string.Join("@#@",
                    OATempleteInfoList.Select(s => JsonConvert.SerializeObject(s)));
            }

            return null;
        }
    }
    public List<OATempleteInfoDto> OATempleteInfoList { get; set; }

    /// <summary>
    /// Unlike OATempleteInfos, serializes the whole list as one JSON array. A null or empty list
    /// gives null.
    /// </summary>
    public string CustomerSourceSysSetting
    {
        get
        {
            if (CustomerSourceSysSettingList != null && CustomerSourceSysSettingList.Count > 0)
            {
                return JsonConvert.SerializeObject(CustomerSourceSysSettingList);
            }

            return null;
        }
    }

    public List<CustomerSourceSysSettingPostDto> CustomerSourceSysSettingList { get; set; }

    /// <summary>
    /// 操作人Id
    /// </summary>
    [Required(ErrorMessage = "操作人Id不能为空")]
    public int OperatorId { get; set; }

    /// <summary>
    /// 操作人
    /// </summary>
    [Required(ErrorMessage = "操作人不能为空")]
    [MaxLength(100, ErrorMessage = "操作人长度不能超过100")]
    public string Operator { get; set; }
}
