namespace JALNOREL.Utility.Domain
{
    /// <summary>
    /// Base of every record that the service keeps; also the reply of writes and checks, where Id
    /// names the record written or found.
    /// </summary>
    public class EntityDto
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public int Id { get; set; }
    }
}
