using System;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// A single outbound call record for an agent. Its timestamps are non-nullable, so a call that
    /// was never answered still carries a DateTime value.
    /// </summary>
    public class AgentCallDto : EntityDto
    {
        /// <summary>
        /// Agent主键id
        /// </summary>
        public int AgentId { get; set; }
        /// <summary>
        /// Number Phone
        /// </summary>
        public string NumberPhone { get; set; }
        /// <summary>
        /// Number Phone Md5
        /// </summary>
        public string NumberPhoneMD5 { get; set; }
        /// <summary>
        /// CallType
        /// </summary>
        public int CallType { get; set; }
        /// <summary>
        /// CallId
        /// </summary>
        public string CallId { get; set; }
        /// <summary>
        /// Status Code
        /// </summary>
        public int StatusCode { get; set; }
        /// <summary>
        /// Status Description
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// 开始拨号时间
        /// </summary>
        public DateTime CallBeginTime { get; set; }

        /// <summary>
        /// 轮数
        /// </summary>
        public string SpeakingTurns { get; set; }

        /// <summary>
        /// 客服发言时长
        /// </summary>
        public int AgentSpeakingDuration { get; set; }

        /// <summary>
        /// 沟通记录
        /// </summary>
        public string ChatRecord { get; set; }

        /// <summary>
        /// RingTime
        /// </summary>
        public int RingTime { get; set; }
        /// <summary>
        /// 挂断时间
        /// </summary>
        public DateTime HangupTime { get; set; }
        /// <summary>
        /// 接通时间
        /// </summary>
        public DateTime AnswerTime { get; set; }
    }
}
