namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Entry shown in quick search results.
    /// </summary>
    public class QuickSearchDto
    {
        /// <summary>
        /// Title is the main label and SubTitle the secondary line.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 快捷标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 快捷标题
        /// </summary>
        public string SubTitle { get; set; }
    }
}
