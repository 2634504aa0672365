/*
 * Holds the system-wide settings as one object with settable properties. Several values are stored
 * as strings so they serialize plainly, and JsonIgnore'd computed properties parse them on each
 * read: the clue submit dates as yyyy-MM-dd text, promotion channel types as comma-separated
 * integers, OA templates as JSON objects joined by "@#@", and customer source settings as one JSON
 * array. Because each getter builds a fresh result, editing a returned list changes nothing
 * stored; write the string property instead. A few properties start with non-zero defaults, which
 * stay in place when a deserialized payload omits them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace JALNOREL.Account.Contract
{
    public class SysSettingDto
    {
        /// <summary>
        /// Initializers on this and the next two properties run in the constructor, so a JSON
        /// payload without these keys still yields these values rather than null or zero.
        /// </summary>
        public string WLZXCodeDockingWithTjDeepureWMS { get; set; } = "1201";
        public string HUOZIdDockingWithTjDeepureWMS { get; set; } = "1402";
        /// <summary>
        /// A plain double defaulting to 4; nothing here bounds it, so any range check is left to
        /// the code that reads or posts it.
        /// </summary>
        public double CommissionPoint { get; set; } = 4;

        /// <summary>
        /// 订单佣金模式
        /// </summary>
        public OrderCommissionModeDto OrderCommissionMode { get; set; }

        /// <summary>
        /// 项目运行模块
        /// </summary>
        public ProjectRunModuleDto ProjectRunModule { get; set; }

        /// <summary>
        /// GT序列号自动抓取开关
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralBooleanDto GTSerialAutoCrawlSwitch { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public uint TotalNums { get; set; }

        /// <summary>
        /// 预约回访报警消息延迟解绑时间
        /// </summary>
        public uint DelayUnbindHours { get; set; }

        /// <summary>
        /// 短信供应商配置开关
        /// </summary>
        public SMSProviderDto SMSProviderSwitch { get; set; }

        /// <summary>
        /// 个人社保费用
        /// </summary>
        public decimal PersonSocialSecurity { get; set; }

        /// <summary>
        /// 公司社保费用
        /// </summary>
        public decimal CompanySocialSecurity { get; set; }

        /// <summary>
        /// 未成交保护最大反馈数量
        /// </summary>
        public int UnTradedCustomerProtectMaxCount { get; set; }

        /// <summary>
        /// 已成交保护最大反馈数量
        /// </summary>
        public int TradedCustomerProtectMaxCount { get; set; }
        #region 重单流程
        /// <summary>
        /// 线索流程开关
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralBooleanDto ClueReuseSwitch { get; set; }
        /// <summary>
        /// 线索流程解封天数
        /// 2023-07-01和之后流程，此项作废
        /// </summary>
        public int ClueReuseEmancipateDays { get; set; }
        /// <summary>
        /// 客户流程开关
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralBooleanDto CustomerReuseSwitch { get; set; }
        /// <summary>
        /// 客户流程解封天数
        /// 2023-07-01和之后流程，此项作废
        /// </summary>
        public int CustomerReuseEmancipateDays { get; set; }

        /// <summary>
        /// 线索提交时间开始
        /// </summary>
        public string ClueReuseSubmitDateBeginStr { get; set; }
        /// <summary>
        /// 线索提交时间开始
        /// </summary>
        [JsonIgnore]
        public DateTime? ClueReuseSubmitDateBegin
        {
            // Null or empty text reads as null; otherwise DateTime.Parse uses the current culture,
            // and text it cannot parse throws FormatException on every read, not when the string
            // is assigned.
            get { return string.IsNullOrEmpty(ClueReuseSubmitDateBeginStr) ? default(DateTime?) : DateTime.Parse(ClueReuseSubmitDateBeginStr); }
            // Writing through this setter keeps the stored string in the format the getter parses.
            set
            {
                // Keeps only the date part: a value at 14:30 is stored as its day and reads back
                // at 00:00, so the bound is a whole day. Assigning null sets the string to null.
                ClueReuseSubmitDateBeginStr = value == null ? null : value.Value.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 线索提交时间结束--可为空，线索重发需求（2023-07-19）已取消线索提交时间结束配置
        /// </summary>
        public string ClueReuseSubmitDateEndStr { get; set; }
        /// <summary>
        /// 线索提交时间结束
        /// </summary>
        [JsonIgnore]
        public DateTime? ClueReuseSubmitDateEnd
        {
            // Same parsing as the begin date; an empty end string reads as null.
            get { return string.IsNullOrEmpty(ClueReuseSubmitDateEndStr) ? default(DateTime?) : DateTime.Parse(ClueReuseSubmitDateEndStr); }
            set
            {
                // Truncates to the date like the begin setter, so both ends share one format.
                ClueReuseSubmitDateEndStr = value == null ? null : value.Value.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 解封次数--客户再次出售（重单处理结果为线索重发丨客户重发）的累计发货数量达到该配置项（为0则为关闭）——格式：X
        /// 2023-07-01和之后流程，此项作废
        /// </summary>
        public int CustomerReuseAEmancipateCount { get; set; }
        /// <summary>
        /// 最低实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseALowestTotal { get; set; }
        /// <summary>
        /// 最高实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseAHighestTotal { get; set; }
        /// <summary>
        /// 订单签收时间开始值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseALastSoldTimeStart { get; set; }
        /// <summary>
        /// 订单签收时间结束值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseALastSoldTimeEnd { get; set; }
        /// <summary>
        /// 解封次数--客户再次出售（重单处理结果为线索重发丨客户重发）的累计发货数量达到该配置项（为0则为关闭）——格式：X
        /// 2023-07-01和之后流程，此项作废
        /// </summary>
        public int CustomerReuseBEmancipateCount { get; set; }
        /// <summary>
        /// 最低实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseBLowestTotal { get; set; }
        /// <summary>
        /// 最高实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseBHighestTotal { get; set; }
        /// <summary>
        /// 订单签收时间开始值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseBLastSoldTimeStart { get; set; }
        /// <summary>
        /// 订单签收时间结束值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseBLastSoldTimeEnd { get; set; }
        /// <summary>
        /// 解封次数--客户再次出售（重单处理结果为线索重发丨客户重发）的累计发货数量达到该配置项（为0则为关闭）——格式：X
        /// 2023-07-01和之后流程，此项作废
        /// </summary>
        public int CustomerReuseCEmancipateCount { get; set; }
        /// <summary>
        /// 最低实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseCLowestTotal { get; set; }
        /// <summary>
        /// 最高实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseCHighestTotal { get; set; }
        /// <summary>
        /// 订单签收时间开始值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseCLastSoldTimeStart { get; set; }
        /// <summary>
        /// 订单签收时间结束值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseCLastSoldTimeEnd { get; set; }
        /// <summary>
        /// 解封次数--客户再次出售（重单处理结果为线索重发丨客户重发）的累计发货数量达到该配置项（为0则为关闭）——格式：X
        /// 2023-07-01和之后流程，此项作废
        /// </summary>
        public int CustomerReuseDEmancipateCount { get; set; }
        /// <summary>
        /// 最低实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseDLowestTotal { get; set; }
        /// <summary>
        /// 最高实际支付金额（元）
        /// </summary>
        public decimal CustomerReuseDHighestTotal { get; set; }
        /// <summary>
        /// 订单签收时间开始值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseDLastSoldTimeStart { get; set; }
        /// <summary>
        /// 订单签收时间结束值（（格式：YYYY-MM-DD HH:mm:ss）
        /// </summary>
        public DateTime? CustomerReuseDLastSoldTimeEnd { get; set; }

        /// <summary>
        /// 推广线索重单处理
        /// </summary>
        [Obsolete("该配置项已作废")]
        public PromotionClueRepeatProcessDto PromotionClueRepeatProcess { get; set; }
        #endregion

        #region 客户来源配置
        /// <summary>
        /// 推广渠道自动平均分的开始部门（为空则对所有渠道的所有层级部门进行线索、客户分配）
        /// </summary>
        public int? FirstDepartmentId { get; set; }

        /// <summary>
        /// 当前销售部门（仅作配置显示）
        /// </summary>
        public int SaleDepartmentId { get; set; }
        #endregion

        /// <summary>
        /// 订单手机号使用销售手机号
        /// </summary>
        public JALNOREL.Utility.Domain.GeneralBooleanDto OrderPhoneUseSalePhone { get; set; }

        /// <summary>
        /// 调用底层对接仓库ID
        /// </summary>
        public int? WarehouseIdDockingWithTjDeepureWMS { get; set; }

        /// <summary>
        /// 抖音订单出库延迟分钟
        /// </summary>
        public int DouOrderDelayMinutes { get; set; }
        /// <summary>
        /// 重单顾客再次下单配置的顾客来源已成交顾客次数
        /// </summary>
        public int CustomerReuseDailySupportCount { get; set; }
        /// <summary>
        /// 线上下单使用的支持白名单顾客售卖次数
        /// </summary>
        public int DailySupportCustomerReuseACount { get; set; }
        /// <summary>
        /// Same shape as DailySupportCustomerReuseACount, one int per lettered group; each defaults
        /// to 0.
        /// </summary>
        public int DailySupportCustomerReuseBCount { get; set; }
        /// <summary>
        /// Group C value, also defaulting to 0.
        /// </summary>
        public int DailySupportCustomerReuseCCount { get; set; }
        /// <summary>
        /// Group D value, also defaulting to 0.
        /// </summary>
        public int DailySupportCustomerReuseDCount { get; set; }
        /// <summary>
        /// 在线支付方式
        /// </summary>
        public OnlinePayType OnlinePayType { get; set; }
        /// <summary>
        /// 推广渠道配置
        /// </summary>
        public string PromotionChannelTypes { get; set; }
        /// <summary>
        /// Ignored by Json.NET, so only the PromotionChannelTypes string is written or read; this
        /// view has no setter.
        /// </summary>
        [JsonIgnore]
        public List<int> PromotionChannelTypeList
        {
            // Null or whitespace gives null, not an empty list. Otherwise the text is split on
            // commas and each piece parsed with int.Parse: "3,5" gives [3, 5] and spaces around a
            // number are accepted, but an empty piece as in "3,,5" or a trailing comma throws
            // FormatException.
            get { return string.IsNullOrWhiteSpace(PromotionChannelTypes) ? null : PromotionChannelTypes.Split(',').Select(s => int.Parse(s)).ToList(); }
        }

        /// <summary>
        /// 接收报警通知的手机号—用于发送钉钉报警消息
        /// </summary>
        public string AlertNoticePhone { get; set; }

        /// <summary>
        /// 订单创建白名单
        /// </summary>
        public string OrderCreateWhiteList { get; set; }

        /// <summary>
        /// 企业微信通知：企业ID
        /// </summary>
        public string WeixinCorpId { get; set; }

        /// <summary>
        /// 企业微信通知：企业应用的id
        /// </summary>
        public string WeixinCorpAgentId { get; set; }

        /// <summary>
        /// 企业微信通知：企业应用的密钥
        /// </summary>
        public string WeixinCorpSecret { get; set; }

        /// <summary>
        /// 企业微信通知：AgentId
        /// </summary>
        public string WeixinOAAgentId { get; set; }

        /// <summary>
        /// 企业微信通知：OA消息密钥
        /// </summary>
        public string WeixinOASecret { get; set; }

        /// <summary>
        /// OA模板ID配置，每项数据格式为 OATempleteInfoDto序列化
        /// </summary>
        public string OATempleteInfos { get; set; }

        /// <summary>
        /// Read-only parsed view of OATempleteInfos, excluded from JSON so the delimited string
        /// remains the stored form.
        /// </summary>
        [JsonIgnore]
        public List<OATempleteInfoDto> OATempleteInfoList
        {
            // Recomputed on every access, so a caller reading it repeatedly may want to keep the
            // result.
            get
            {
                // Blank or whitespace text yields null, so callers must check before iterating.
                if (string.IsNullOrWhiteSpace(this.OATempleteInfos))
                {
                    return null;
                }
                // Splits on the three-character separator "@#@" and deserializes each piece as one
                // OATempleteInfoDto JSON object, so two templates are stored as {...}@#@{...}. A
                // piece that is not valid JSON throws, and the separator appearing inside a
                // template's own text would cut that object apart.
                return this.OATempleteInfos.Split("@#@").Select(s => Newtonsoft.Json.JsonConvert.DeserializeObject<OATempleteInfoDto>(s)).ToList();
            }
        }
        /// <summary>
        /// 最后6个月业务员销售政策老顾客数量白名单
        /// </summary>
        public string Last6MonthSalePolicyCustomerNumberWhiteList { get; set; }

        /// <summary>
        /// 支持顾客来源，序列化为CustomerSourceSysSettingPostDto
        /// </summary>
        public string CustomerSourceSysSetting { get; set; }
        /// <summary>
        /// Excluded from JSON like the other views, but blank text gives an empty list instead of
        /// null.
        /// </summary>
        [JsonIgnore]
        public List<PostDto.CustomerSourceSysSettingPostDto> CustomerSourceSysSettingList
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.CustomerSourceSysSetting))
                {
                    // An empty list lets callers loop without a null check.
                    return new List<PostDto.CustomerSourceSysSettingPostDto>();
                }
                // Unlike OATempleteInfos, the whole string is one JSON array of
                // CustomerSourceSysSettingPostDto objects, such as [{...},{...}]; invalid JSON
                // throws on read.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<PostDto.CustomerSourceSysSettingPostDto>>(this.CustomerSourceSysSetting);
            }
        }

        /// <summary>
        /// 营销项目配置
        /// </summary>
        public string LableConfigurationList { get; set; }

        public JALNOREL.Utility.Domain.GeneralBooleanDto EnableSaleCredits { get; set; }

        /// <summary>
        /// 报警通知间隔（分钟）
        /// </summary>
        public int AlertNoticeIntervalMinutes { get; set; } = 60;

        /// <summary>
        /// 客户争议保护天数(已成交)
        /// </summary>
        [Obsolete("该配置项已作废--原用于客户争议(已下线)")]
        public int SoldCustomerControversyProtectDays { get; set; } = 365;

        /// <summary>
        /// 客户争议保护天数(未成交)
        /// </summary>
        public int UnSoldCustomerControversyProtectDays { get; set; } = 180;

        /// <summary>
        /// 客户原业务员处理时间(分钟)
        /// </summary>
        [Obsolete("该配置项已作废--原用于客户争议(已下线)")]
        public int CustomerOldOwnerControversyMinutes { get; set; } = 15;
    }
}
