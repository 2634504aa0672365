namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// Reply wrapper: whether the call succeeded, the service's message, and the data it returned.
    /// </summary>
    public class ResultTDto<T>
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public T Data { get; set; }
    }
}
