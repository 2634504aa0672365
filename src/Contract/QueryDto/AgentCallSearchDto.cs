using JALNOREL.Account.Contract;
using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract.QueryDto
{
    /// <summary>
    /// 外呼记录查询模型筛选条件
    /// </summary>
    public class AgentCallSearchDto
    {
        /// <summary>
        /// 页码信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }

        /// <summary>
        /// 排序字段顺序
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
        /// <summary>
        /// Agent主键id
        /// </summary>
        public int AgentId { get; set; }

        /// <summary>
        /// Status Description
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? CallBeginTime { get; set; }
        /// <summary>
        /// 挂断时间
        /// </summary>
        public DateTime? HangupTime { get; set; }
    }
}
