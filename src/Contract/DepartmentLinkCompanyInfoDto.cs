namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Links one department to one company; the company names are display copies.
    /// </summary>
    public class DepartmentLinkCompanyInfoDto
  {
    /// <summary>
    /// Identifier of the link record itself.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 部门ID
    /// </summary>
    public int DepartmentId { get; set; }
    /// <summary>
    /// 公司ID
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// 公司简称
    /// </summary>
    public string CompanyAbbreviation { get; set; }
    /// <summary>
    /// 公司全称
    /// </summary>
    public string CompanyFullName { get; set; }
  }
}
