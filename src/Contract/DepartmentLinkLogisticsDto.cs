namespace JALNOREL.Account.Contract {
  /// <summary>
  /// Links one department to one logistics carrier.
  /// </summary>
  public class DepartmentLinkLogisticsDto {
    /// <summary>
    /// LogisticsName is a display copy of the carrier's name.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 部门ID
    /// </summary>
    public int DepartmentId { get; set; }
    /// <summary>
    /// 物流ID
    /// </summary>
    public int LogisticsId { get; set; }
    /// <summary>
    /// 物流名称
    /// </summary>
    public string LogisticsName { get; set; }
  }
}
