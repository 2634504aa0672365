using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 主键Id集合传入
    /// </summary>
    public class GenericIdListPostDto
    {
        /// <summary>
        /// 概要Id集合
        /// </summary>
        public List<int> IdList { get; set; }
    }
}
