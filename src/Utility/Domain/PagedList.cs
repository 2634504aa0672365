using System.Collections.Generic;

namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// Reply of every list call: one page of items and the total count of all matching items.
    /// </summary>
    public class PagedList<T>
    {
        /// <summary>
        /// 当前页数据
        /// </summary>
        public List<T> Items { get; set; } = new List<T>();

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
    }
}
