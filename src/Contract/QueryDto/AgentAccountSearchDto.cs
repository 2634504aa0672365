using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract.QueryDto
{
    /// <summary>
    /// 代理账号查询模型筛选条件
    /// </summary>
    public class AgentAccountSearchDto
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
        /// 代理人账号
        /// </summary>
        public string AgentNumber { get; set; }
    }
}
