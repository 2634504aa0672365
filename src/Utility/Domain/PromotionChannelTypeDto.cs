namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// 推广渠道类型. The channels are numbers configured on the service (SysSettingDto keeps them
    /// as "1,3,7"), so callers send them as cast numbers.
    /// </summary>
    public enum PromotionChannelTypeDto
    {
    }
}
