using JALNOREL.Utility.Domain;
using JALNOREL.Utility.Systems;

namespace JALNOREL.Account.Contract
{
  /// <summary>
  /// Flat department row with its depth and path, for tree listings.
  /// </summary>
  public class DepartmentWithLevelPathDto
  {
    /// <summary>
    /// Level and Path are supplied by the producer and not computed here.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 父Id
    /// </summary>
    public int? ParentId { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 状态
    /// </summary>
    public GeneralStatusDto Status { get; set; }

    /// <summary>
    /// Read-only display text for Status.
    /// </summary>
    public string StatusDis
    {
      get
      {
        // Evaluated on each read.
        return Status.GetDescription();
      }
    }
    /// <summary>
    /// 级别
    /// </summary>
    public int Level { get; set; }
    /// <summary>
    /// 部门path
    /// </summary>
    public string Path { get; set; }
  }
}
