using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Full staff record: personal details, department, wage fields and document paths.
    /// </summary>
    public class StaffDto : EntityDto
    {
        /// <summary>
        /// 师父白工号ID
        /// </summary>
        public int? MasterBai { get; set; }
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
        /// 性别-中文名称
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
        /// 转正时间
        /// </summary>
        public DateTime? PositiveDate { get; set; }
        /// <summary>
        /// 个人照片
        /// </summary>
        public string Picture { get; set; }
        /// <summary>
        /// 身份证正面
        /// </summary>
        public string IDCardPositive { get; set; }
        /// <summary>
        /// 身份证反面
        /// </summary>
        public string IDCardNegative { get; set; }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName { get; set; }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankNumber { get; set; }
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string EmergencyContact { get; set; }
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string EmergencyPhone { get; set; }
        /// <summary>
        /// 离职原因
        /// </summary>
        public string ResignationNote { get; set; }
        /// <summary>
        /// 离职时间
        /// </summary>
        public DateTime? ResignationDate { get; set; }
        /// <summary>
        /// 住址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 支付宝账号
        /// </summary>
        public string AlipayAccount { get; set; }
        /// <summary>
        /// 全民属性Nation
        /// </summary>
        public string Nationality { get; set; }
        /// <summary>
        /// 是否已婚
        /// </summary>
        public MarriageDto Marriage { get; set; }
        /// <summary>
        /// 是否已婚-中文名称
        /// </summary>
        public string MarriageText { get; set; }

        /// <summary>
        /// Education level; EducationText holds its display text and is filled separately.
        /// </summary>
        public EducationDto Education { get; set; }
        /// <summary>
        /// 教育水平-中文名称
        /// </summary>
        public string EducationText { get; set; }
        /// <summary>
        /// 个人简历
        /// </summary>
        public string Resume { get; set; }
        /// <summary>
        /// 特长技能
        /// </summary>
        public string DZJL { get; set; }
        /// <summary>
        /// 录用通知书
        /// </summary>
        public string OfferFile { get; set; }
        /// <summary>
        /// 毕业证书
        /// </summary>
        public string BYZS { get; set; }
        /// <summary>
        /// 社保
        /// </summary>
        public int SocialSecurity { get; set; }
        /// <summary>
        /// Display name for the SocialSecurity code.
        /// </summary>
        public string SocialSecurityName { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 合同性质
        /// </summary>
        public int Contract { get; set; }
        /// <summary>
        /// Display name for the Contract code.
        /// </summary>
        public string ContractName { get; set; }
        /// <summary>
        /// 岗位职能
        /// </summary>
        public string Job { get; set; }
        /// <summary>
        /// 入职表
        /// </summary>
        public string JoinApplyForm { get; set; }
        /// <summary>
        /// 转正方群快触发区域公示截图
        /// </summary>
        public string TurnPositiveApplyForm { get; set; }
        /// <summary>
        /// 离职申请表
        /// </summary>
        public string ResignationApplyForm { get; set; }
        /// <summary>
        /// 师父
        /// </summary>
        public int? MasterUserId { get; set; }
        /// <summary>
        /// Display name paired with MasterUserId.
        /// </summary>
        public string MasterUserName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public StaffStatusDto Status { get; set; }
        /// <summary>
        /// 状态-中文名称
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// 工号基本工资
        /// </summary>
        public decimal BaseWage { get; set; }
        /// <summary>
        /// 工号工资
        /// </summary>
        public decimal Wage { get; set; }

        /// <summary>
        /// 工号基本工资
        /// </summary>
        public virtual decimal OverTimeWage { get; set; }

        /// <summary>
        /// 工号基本工资
        /// </summary>
        public virtual decimal SocialSecurityWage { get; set; }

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
        /// Stored as an opaque string.
        /// </summary>
        public string OpenId { get; set; }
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
        /// Derived on each read; RealName "Name" and Number "A01" give "Name(A01)". A null part
        /// contributes nothing, so both null give "()".
        /// </summary>
        public string ShowName { get { return RealName + "(" + Number + ")"; } }

        /// <summary>
        /// 绩效薪资范围
        /// </summary>
        public string PerformanceWageRange { get; set; }
        /// <summary>
        /// 奖金抽提
        /// </summary>
        public string BonusRange { get; set; }

        /// <summary>
        /// 管理薪资范围
        /// </summary>
        public string ManageWageRange { get; set; }
        /// <summary>
        /// Responsebility keeps its spelling as it stands, and serialisers bind by that exact name.
        /// </summary>
        public string Responsebility { get; set; }
        /// <summary>
        /// SellerTypeText holds the display text for this value.
        /// </summary>
        public SellerTypeDto SellerType { get; set; }

        /// <summary>
        /// Display text for SellerType.
        /// </summary>
        public string SellerTypeText { get; set; }

        /// <summary>
        /// Stored as free text with no format enforced here.
        /// </summary>
        public string IDCardInforMation { get; set; }
        /// <summary>
        /// A plain int, so a missing agent reads as 0.
        /// </summary>
        public int AgentId { get; set; }
        /// <summary>
        /// Defaults to an empty string, not null.
        /// </summary>
        public string WorkWechatUserId { get; set; } = string.Empty;


        #region 重写相等判断

        /// <summary>
        /// The hash uses only a type prefix and Id, so any two StaffDto objects with the same Id
        /// collide on purpose.
        /// </summary>
        public override int GetHashCode()
        {
            return ("StaffDto@@#@@" + this.Id.ToString()).GetHashCode();
        }

        /// <summary>
        /// Equality follows Id alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            return (obj is StaffDto other && this.Id == other.Id);
        }

        #endregion
    }
}
