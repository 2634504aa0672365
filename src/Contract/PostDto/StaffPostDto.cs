using System;
using System.ComponentModel.DataAnnotations;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Full staff record for create and edit. Most text fields are capped at 400 characters;
    /// Address, Resume, DZJL and BYZS are capped at 1020.
    /// </summary>
    public class StaffPostDto
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [MaxLength(400, ErrorMessage = "姓名长度不能超过400")]
        [Required(ErrorMessage = "姓名不能为空")]
        public string RealName { get; set; }

        /// <summary>
        /// ICON
        /// </summary>
        [MaxLength(400, ErrorMessage = "头像长度不能超过400")]
        public string ICON { get; set; }

        /// <summary>
        /// 性别：Sex - 性别
        /// </summary>
        [Required(ErrorMessage = "性别不能为空")]
        public UserSexDto Sex { get; set; }

        /// <summary>
        /// 身份证号码
        /// </summary>
        [MaxLength(400, ErrorMessage = "身份证号码长度不能超过400")]
        [Required(ErrorMessage = "身份证号码不能为空")]
        public string IDCard { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [MaxLength(400, ErrorMessage = "联系电话长度不能超过400")]
        public string Phone { get; set; }

        /// <summary>
        /// 所属部门ID
        /// </summary>
        [Required(ErrorMessage = "所属部门Id不能为空")]
        public int DepartmentId { get; set; }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// 照片
        /// </summary>
        [MaxLength(400, ErrorMessage = "照片长度不能超过400")]
        public string Picture { get; set; }

        /// <summary>
        /// 身份证正面
        /// </summary>
        [MaxLength(400, ErrorMessage = "身份证正面长度不能超过400")]
        public string IDCardPositive { get; set; }

        /// <summary>
        /// 身份证反面
        /// </summary>
        [MaxLength(400, ErrorMessage = "身份证反面长度不能超过400")]
        public string IDCardNegative { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [MaxLength(400, ErrorMessage = "银行名称长度不能超过400")]
        public string BankName { get; set; }

        /// <summary>
        /// 银行卡号
        /// </summary>
        [MaxLength(400, ErrorMessage = "银行卡号长度不能超过400")]
        public string BankNumber { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        [MaxLength(400, ErrorMessage = "紧急联系人长度不能超过400")]
        public string EmergencyContact { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        [MaxLength(400, ErrorMessage = "联系人电话长度不能超过400")]
        public string EmergencyPhone { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        [MaxLength(1020, ErrorMessage = "联系地址长度不能超过1020")]
        public string Address { get; set; }

        /// <summary>
        /// 支付宝账号
        /// </summary>
        [MaxLength(400, ErrorMessage = "支付宝账号长度不能超过400")]
        public string AlipayAccount { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        [MaxLength(400, ErrorMessage = "民族长度不能超过400")]
        public string Nationality { get; set; }

        /// <summary>
        /// 婚姻：Marriage - 婚姻
        /// </summary>
        [Required(ErrorMessage = "婚姻状态不能为空")]
        public MarriageDto Marriage { get; set; }

        /// <summary>
        /// 最高学历：Education - 学历
        /// </summary>
        [Required(ErrorMessage = "最高学历不能为空")]
        public EducationDto Education { get; set; }

        /// <summary>
        /// 个人简历
        /// </summary>
        [MaxLength(1020, ErrorMessage = "个人简历长度不能超过1020")]
        public string Resume { get; set; }

        /// <summary>
        /// 电子简历
        /// </summary>
        [MaxLength(1020, ErrorMessage = "电子简历长度不能超过1020")]
        public string DZJL { get; set; }

        /// <summary>
        /// offer
        /// </summary>
        public string OfferFile { get; set; }

        /// <summary>
        /// 毕业证书
        /// </summary>
        [MaxLength(1020, ErrorMessage = "毕业证书长度不能超过1020")]
        public string BYZS { get; set; }

        /// <summary>
        /// 缴纳社保
        /// </summary>
        [Required(ErrorMessage = "缴纳社保不能为空")]
        public int SocialSecurity { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 签署合同
        /// </summary>
        [Required(ErrorMessage = "签署合同不能为空")]
        public int Contract { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        [MaxLength(400, ErrorMessage = "职位长度不能超过400")]
        [Required(ErrorMessage = "职位不能为空")]
        public string Job { get; set; }

        /// <summary>
        /// 入职申请表
        /// </summary>
        [MaxLength(400, ErrorMessage = "入职申请表长度不能超过400")]
        public string JoinApplyForm { get; set; }

        /// <summary>
        /// 转正申请表
        /// </summary>
        [MaxLength(400, ErrorMessage = "转正申请表长度不能超过400")]
        public string TurnPositiveApplyForm { get; set; }

        /// <summary>
        /// 离职申请表
        /// </summary>
        [MaxLength(400, ErrorMessage = "离职申请表长度不能超过400")]
        public string ResignationApplyForm { get; set; }
        /// <summary>
        /// 师傅ID
        /// </summary>
        public int? MasterUserId { get; set; }
        /// <summary>
        /// 师傅名称
        /// </summary>
        [MaxLength(400, ErrorMessage = "师傅名称长度不能超过400")]
        public string MasterUserName { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays distinct from 0.
        /// </summary>
        public int? MasterBai { get; set; }

        /// <summary>
        /// OpenId
        /// </summary>
        [MaxLength(400, ErrorMessage = "OpenId长度不能超过400")]
        public string OpenId { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        [Required(ErrorMessage = "录入时间不能为空")]
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 录入人员Id
        /// </summary>
        [Required(ErrorMessage = "录入人员Id不能为空")]
        public int AddUserId { get; set; }

        /// <summary>
        /// 录入人员
        /// </summary>
        [MaxLength(400, ErrorMessage = "录入人员长度不能超过400")]
        [Required(ErrorMessage = "录入人员不能为空")]
        public string AddUser { get; set; }

        /// <summary>
        /// 状态
        /// 审核中 已通过 未通过 在职 离职
        /// </summary>
        public StaffStatusDto Status { get; set; }

        /// <summary>
        /// 岗位职责内容
        /// </summary>
        [MaxLength(255, ErrorMessage = "岗位职责内容不能超过255")]
        public string Responsebility { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public SellerTypeDto SellerType { get; set; } = SellerTypeDto.Seller;

        /// <summary>
        /// Defaults to an empty string rather than null, so it serialises as "" when never set.
        /// </summary>
        public string WorkWechatUserId { get; set; } = string.Empty;

        /// <summary>
        /// Free text sent alongside SellerType. Nothing in this class keeps the two in step.
        /// </summary>
        public string SellerTypeText { get; set; }

        public string IDCardInforMation { get; set; }

        /// <summary>
        /// Plain int with no validation, so it is 0 when omitted.
        /// </summary>
        public int AgentId { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary>
        [Required(ErrorMessage = "基本工资不能为空")]
        public Decimal BaseWage { get; set; }

        /// <summary>
        /// 岗位工资
        /// </summary>
        [Required(ErrorMessage = "岗位工资不能为空")]
        public Decimal Wage { get; set; }

        /// <summary>
        /// 加班工资单价
        /// </summary>
        public virtual decimal OverTimeWage { get; set; }

        /// <summary>
        /// 社保月缴工资
        /// </summary>
        public virtual decimal SocialSecurityWage { get; set; }

        /// <summary>
        /// 绩效工资
        /// </summary>
        [Required(ErrorMessage = "绩效工资不能为空")]
        public decimal SkillWage { get; set; }

        /// <summary>
        /// 管理补贴
        /// </summary>
        [Required(ErrorMessage = "管理补贴不能为空")]
        public decimal ManageWage { get; set; }

        /// <summary>
        /// 特殊补贴
        /// </summary>
        [Required(ErrorMessage = "特殊补贴不能为空")]
        public decimal SpecialWage { get; set; }

        /// <summary>
        /// 特殊补贴说明
        /// </summary>
        [MaxLength(400, ErrorMessage = "特殊补贴说明长度不能超过400")]
        public string SpecialWageNote { get; set; }

        /// <summary>
        /// 绩效工资范围
        /// </summary>
        [MaxLength(100, ErrorMessage = "绩效工资范围长度不能超过400")]
        public string PerformanceWageRange { get; set; }

        /// <summary>
        /// 奖金范围
        /// </summary>
        [MaxLength(100, ErrorMessage = "奖金范围长度不能超过400")]
        public string BonusRange { get; set; }

        /// <summary>
        /// 管理补贴范围
        /// </summary>
        [MaxLength(100, ErrorMessage = "管理补贴范围长度不能超过400")]
        public string ManageWageRange { get; set; }
    }
}
