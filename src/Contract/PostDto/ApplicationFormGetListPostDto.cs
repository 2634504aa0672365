using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 获取应聘表单集合的查询条件类
    /// </summary>
    public class ApplicationFormGetListPostDto
    {
        /// <summary>
        /// Keyword
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }

        /// <summary>
        /// 时间开始
        /// </summary>
        public DateTime? TimeStart { get; set; }

        /// <summary>
        /// 时间结束
        /// </summary>
        public DateTime? TimeEnd { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public virtual ApplicationFormStatusDto? Status { get; set; }

    }
}
