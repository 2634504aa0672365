using System;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Id is nullable, so null marks an account that has not been saved yet. AgentId is a separate
    /// identifier.
    /// </summary>
    public class AgentAccountDto
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// agentId
        /// </summary>
        public int AgentId { get; set; }
        /// <summary>
        /// agent账号
        /// </summary>
        public string AgentNumber { get; set; }
        /// <summary>
        /// agent密码
        /// </summary>
        public string AgentPassword { get; set; }
        /// <summary>
        /// 分机密码
        /// </summary>
        public string ExtensionPwd { get; set; }
        /// <summary>
        /// agent姓名
        /// </summary>
        public string AgentName { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// 添加用户Id
        /// </summary>
        public int AddUserId { get; set; }

        /// <summary>
        /// 添加用户
        /// </summary>
        public string AddUser { get; set; }
        /// <summary>
        /// agent账户名
        /// </summary>
        public string AgentUserName { get; set; }
    }
}
