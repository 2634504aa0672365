using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract
{
  /// <summary>
  /// Combined staff and account view: department, role flags, wages and account state in one
  /// object.
  /// </summary>
  public class UnionInfoDto : EntityDto
  {
    /// <summary>
    /// 工号
    /// </summary>
    public string Number { get; set; }

    /// <summary>
    /// 姓名
    /// </summary>
    public string RealName { get; set; }

    /// <summary>
    /// 头像
    /// </summary>
    public string ICON { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public UserSexDto Sex { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public string SexText { get; set; }

    /// <summary>
    /// 身份证
    /// </summary>
    public string IDCard { get; set; }

    /// <summary>
    /// 电话
    /// </summary>
    public string Phone { get; set; }

    /// <summary>
    /// 所属部门
    /// </summary>
    public int DepartmentId { get; set; }

    /// <summary>
    /// 所属部门
    /// </summary>
    public string DepartmentName { get; set; }

    /// <summary>
    /// 直接上级ID
    /// </summary>
    public int? LeaderId { get; set; }

    /// <summary>
    /// 直接上级姓名
    /// </summary>
    public string LeaderName { get; set; }

    /// <summary>
    /// 入职时间
    /// </summary>
    public DateTime JoinDate { get; set; }

    /// <summary>
    /// 财务部门批量审核职能
    /// </summary>
    public GeneralBooleanDto RoleToFinance { get; set; }

    /// <summary>
    /// 财务部门批量审核职能-中文名称
    /// </summary>
    public string RoleToFinanceText { get; set; }
    /// <summary>
    /// 是否职能部门职能
    /// </summary>
    public GeneralBooleanDto RoleToPersonnel { get; set; }
    /// <summary>
    /// 是否职能部门职能-中文名称
    /// </summary>
    public string RoleToPersonnelText { get; set; }

    /// <summary>
    /// 是否职能无管理工单审核职能
    /// </summary>
    public GeneralBooleanDto RoleToOrderReview { get; set; }
    /// <summary>
    /// 是否职能无管理工单审核职能-中文名称
    /// </summary>
    public string RoleToOrderReviewText { get; set; }

    /// <summary>
    /// 是否职能无数据统计职能
    /// </summary>
    public GeneralBooleanDto RoleToDataman { get; set; }
    /// <summary>
    /// 是否职能无数据统计职能-中文名称
    /// </summary>
    public string RoleToDatamanText { get; set; }

    /// <summary>
    /// 是否广告投放部门职能
    /// </summary>
    public GeneralBooleanDto RoleToAdPut { get; set; }
    /// <summary>
    /// 是否广告投放部门职能-中文名称
    /// </summary>
    public string RoleToAdPutText { get; set; }

    /// <summary>
    /// 工号基本工资
    /// </summary>
    public decimal BaseWage { get; set; }

    /// <summary>
    /// 工号工资
    /// </summary>
    public decimal Wage { get; set; }

    /// <summary>
    /// 工号技能工资
    /// </summary>
    public decimal SkillWage { get; set; }

    /// <summary>
    /// 工号管理工资
    /// </summary>
    public decimal ManageWage { get; set; }

    /// <summary>
    /// 工号特殊工资
    /// </summary>
    public decimal SpecialWage { get; set; }

    /// <summary>
    /// 工号特殊工资
    /// </summary>
    public string SpecialWageNote { get; set; }

    /// <summary>
    /// 离职时间
    /// </summary>
    public DateTime? ResignationDate { get; set; }

    /// <summary>
    /// 离职原因
    /// </summary>
    public string ResignationNote { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Note { get; set; }

    /// <summary>
    /// 禁止工号创建工单
    /// </summary>
    public GeneralBooleanDto ProhibitCreateOrder { get; set; }

    /// <summary>
    /// 禁止工号创建工单-中文名称
    /// </summary>
    public string ProhibitCreateOrderText { get; set; }

    /// <summary>
    /// 添加时间
    /// </summary>
    public DateTime AddTime { get; set; }

    /// <summary>
    /// 添加用户ID
    /// </summary>
    public int AddUserId { get; set; }

    /// <summary>
    /// 添加用户姓名
    /// </summary>
    public string AddUser { get; set; }

    /// <summary>
    /// 账号状态
    /// </summary>
    public AccountStatusDto AccountStatus { get; set; }

    /// <summary>
    /// 账号状态-中文名称
    /// </summary>
    public string AccountStatusText { get; set; }

    /// <summary>
    /// 姓名工号
    /// </summary>
    public virtual string ShowName { get { return RealName + "(" + Number + ")"; } }

    /// <summary>
    /// 公司性质
    /// </summary>
    public SellerTypeDto SellerType { get; set; }

    /// <summary>
    /// Display text for SellerType.
    /// </summary>
    public string SellerTypeText { get; set; }

    /// <summary>
    /// 师父白工号ID
    /// </summary>
    public int? MasterBai { get; set; }

    /// <summary>
    /// 师父ID
    /// </summary>
    public int? MasterUserId { get; set; }

    /// <summary>
    /// 师父姓名
    /// </summary>
    public string MasterUserName { get; set; }
  }
}
