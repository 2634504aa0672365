using System;
using System.ComponentModel.DataAnnotations;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Partner account record. Besides the staff-style personal and pay fields, it holds five
    /// GeneralBooleanDto role switches, a ProhibitCreateOrder switch and an AccountStatus.
    /// </summary>
    public class UnionInfoPostDto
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
        [Required(ErrorMessage = "入职时间不能为空")]
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// 财务角色：RoleToFinance - 是否财务员
        /// </summary>
        [Required(ErrorMessage = "财务角色不能为空")]
        public GeneralBooleanDto RoleToFinance { get; set; }

        /// <summary>
        /// 人事角色：RoleToPersonnel - 是否人事员
        /// </summary>
        [Required(ErrorMessage = "人事角色不能为空")]
        public GeneralBooleanDto RoleToPersonnel { get; set; }

        /// <summary>
        /// 审单角色：RoleToOrderReview - 是否审单员
        /// </summary>
        [Required(ErrorMessage = "审单角色不能为空")]
        public GeneralBooleanDto RoleToOrderReview { get; set; }

        /// <summary>
        /// 数据员角色：RoleToDataman - 是否数据员
        /// </summary>
        [Required(ErrorMessage = "数据员角色不能为空")]
        public GeneralBooleanDto RoleToDataman { get; set; }

        /// <summary>
        /// 投放角色：RoleToAdPut - 是否投放员
        /// </summary>
        [Required(ErrorMessage = "投放角色不能为空")]
        public GeneralBooleanDto RoleToAdPut { get; set; }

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
        /// 备注
        /// </summary>
        [MaxLength(400, ErrorMessage = "备注长度不能超过400")]
        public string Note { get; set; }


        /// <summary>
        /// 禁止下单：ProhibitCreateOrder - 是否禁止
        /// </summary>
        [Required(ErrorMessage = "禁止下单不能为空")]
        public GeneralBooleanDto ProhibitCreateOrder { get; set; }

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
        /// </summary>
        [Required(ErrorMessage = "状态不能为空")]
        public AccountStatusDto AccountStatus { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public SellerTypeDto SellerType { get; set; } = SellerTypeDto.Seller;

        /// <summary>
        /// Free text sent next to SellerType; it is not derived from it here.
        /// </summary>
        public string SellerTypeText { get; set; }

        /// <summary>
        /// Nullable, like the mentor fields below, so a partner can have no mentor data.
        /// </summary>
        public int? MasterBai { get; set; }
        /// <summary>
        /// 师傅ID
        /// </summary>
        public int? MasterUserId { get; set; }
        /// <summary>
        /// 师傅名称
        /// </summary>
        [MaxLength(100, ErrorMessage = "师傅名称长度不能超过100")]
        public string MasterUserName { get; set; }
        
    }
}
