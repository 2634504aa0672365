namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// 分页信息
    /// </summary>
    public class PagingInfoDto
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int PageSize { get; set; }
    }
}
