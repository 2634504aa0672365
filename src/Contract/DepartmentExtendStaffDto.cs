using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
  /// <summary>
  /// Staff-side department; each role flag below is a GeneralBooleanDto paired with its display
  /// text.
  /// </summary>
  public class DepartmentExtendStaffDto : DepartmentDto
  {
    /// <summary>
    /// 作业执行部职能
    /// </summary>
    public GeneralBooleanDto RoleToOperation { get; set; }
    /// <summary>
    /// 作业执行部职能-中文名
    /// </summary>
    public string RoleToOperationText { get; set; }

    /// <summary>
    /// 广告投放职能
    /// </summary>
    public GeneralBooleanDto AdPut { get; set; }
    /// <summary>
    /// 广告投放职能-中文名
    /// </summary>
    public string AdPutText { get; set; }

    /// <summary>
    /// 仓储物流部职能
    /// </summary>
    public GeneralBooleanDto RoleToWarehousing { get; set; }
    /// <summary>
    /// 仓储物流部职能-中文名
    /// </summary>
    public string RoleToWarehousingText { get; set; }

    /// <summary>
    /// 研发技术部职能
    /// </summary>
    public GeneralBooleanDto RoleToTech { get; set; }
    /// <summary>
    /// 研发技术部职能-中文名
    /// </summary>
    public string RoleToTechText { get; set; }

    /// <summary>
    /// 财务部职能
    /// </summary>
    public GeneralBooleanDto RoleToFinance { get; set; }
    /// <summary>
    /// 财务部职能-中文名
    /// </summary>
    public string RoleToFinanceText { get; set; }

    /// <summary>
    /// 人事行政部职能
    /// </summary>
    public GeneralBooleanDto RoleToPersonnel { get; set; }
    /// <summary>
    /// 人事行政部职能-中文名
    /// </summary>
    public string RoleToPersonnelText { get; set; }

    /// <summary>
    /// 人资招聘模块
    /// </summary>
    public virtual GeneralBooleanDto RoleToRecruitment { get; set; }
    /// <summary>
    /// 人资招聘模块-中文名
    /// </summary>
    public virtual string RoleToRecruitmentText { get; set; }

    /// <summary>
    /// 人事行政部职能
    /// </summary>
    public GeneralBooleanDto CustomerFollowTimeOutOP { get; set; }
    /// <summary>
    /// 超时备案人事行政部职能-中文名
    /// </summary>
    public string CustomerFollowTimeOutOPText { get; set; }

    /// <summary>
    /// 政委部
    /// </summary>
    public GeneralBooleanDto RoleToPoliticalCommissar { get; set; }
    /// <summary>
    /// 政委部职能-中文名
    /// </summary>
    public string RoleToPoliticalCommissarText { get; set; }

    /// <summary>
    /// 培训部
    /// </summary>
    public GeneralBooleanDto RoleToTraining { get; set; }
    /// <summary>
    /// 培训部职能-中文名
    /// </summary>
    public string RoleToTrainingText { get; set; }

    /// <summary>
    /// 供应链部职能
    /// </summary>
    public virtual GeneralBooleanDto RoleToSupplyChain { get; set; }
    /// <summary>
    /// 供应链职能-中文名
    /// </summary>
    public virtual string RoleToSupplyChainText { get; set; }

    /// <summary>
    /// 行政部职能
    /// </summary>
    public virtual GeneralBooleanDto RoleToAdministrative { get; set; }
    /// <summary>
    /// 行政部职能-中文名
    /// </summary>
    public virtual string RoleToAdministrativeText { get; set; }

    /// <summary>
    /// 商品组职能
    /// </summary>
    public virtual GeneralBooleanDto RoleToShop { get; set; }
    /// <summary>
    /// 商品组职能-中文名
    /// </summary>
    public virtual string RoleToShopText { get; set; }

    /// <summary>
    /// 展示职能
    /// </summary>
    public virtual string ShowRole { get; set; }
  }
}
