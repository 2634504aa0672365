using JALNOREL.Utility.Domain;
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 应用表单提交传入
    /// </summary>
    public class ApplicationFormPostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Required(ErrorMessage = "性别不能为空")]
        public UserSexDto Sex { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Required(ErrorMessage = "状态不能为空")]
        public virtual ApplicationFormStatusDto Status { get; set; }

        /// <summary>
        /// 应聘岗位
        /// </summary>
        [Required(ErrorMessage = "应聘岗位不能为空")]
        [MaxLength(400, ErrorMessage = "应聘岗位长度不能超过400")]
        public virtual string Post { get; set; } = string.Empty;

        /// <summary>
        /// AddTime
        /// </summary>
        public virtual DateTime AddTime { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 姓名
        /// </summary>
        [Required(ErrorMessage = "姓名不能为空")]
        [MaxLength(400, ErrorMessage = "姓名长度不能超过400")]
        public virtual string RealName { get; set; } = string.Empty;

        /// <summary>
        /// 民族
        /// </summary>
        [Required(ErrorMessage = "民族不能为空")]
        [MaxLength(400, ErrorMessage = "民族长度不能超过400")]
        public virtual string Nation { get; set; } = string.Empty;

        /// <summary>
        /// 出生日期
        /// </summary>
        [Required(ErrorMessage = "出生日期不能为空")]
        public virtual DateTime Birthday { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 身高
        /// </summary>
        [MaxLength(200, ErrorMessage = "身高长度不能超过200")]
        public virtual string Height { get; set; } = string.Empty;

        /// <summary>
        /// 体重
        /// </summary>
        [MaxLength(200, ErrorMessage = "体重长度不能超过200")]
        public virtual string Weight { get; set; } = string.Empty;

        /// <summary>
        /// 籍贯
        /// </summary>
        [Required(ErrorMessage = "籍贯不能为空")]
        [MaxLength(400, ErrorMessage = "籍贯长度不能超过400")]
        public virtual string JG { get; set; } = string.Empty;

        /// <summary>
        /// 婚姻状况
        /// </summary>
        [Required(ErrorMessage = "婚姻状况不能为空")]
        [MaxLength(400, ErrorMessage = "婚姻状况长度不能超过400")]
        public virtual string Marriage { get; set; } = string.Empty;

        /// <summary>
        /// 毕业院校
        /// </summary>
        [Required(ErrorMessage = "毕业院校不能为空")]
        [MaxLength(400, ErrorMessage = "毕业院校长度不能超过400")]
        public virtual string School { get; set; } = string.Empty;

        /// <summary>
        /// 最高学历
        /// </summary>
        [MaxLength(400, ErrorMessage = "最高学历长度不能超过400")]
        public virtual string Education { get; set; } = string.Empty;

        /// <summary>
        /// 专业
        /// </summary>
        [MaxLength(400, ErrorMessage = "专业长度不能超过400")]
        public virtual string Major { get; set; } = string.Empty;

        /// <summary>
        /// 健康状况
        /// </summary>
        [Required(ErrorMessage = "健康状况不能为空")]
        [MaxLength(400, ErrorMessage = "健康状况长度不能超过400")]
        public virtual string Health { get; set; } = string.Empty;

        /// <summary>
        /// 期望薪资
        /// </summary>
        [MaxLength(400, ErrorMessage = "期望薪资长度不能超过400")]
        public virtual string Wage { get; set; } = string.Empty;

        /// <summary>
        /// 身份证号码
        /// </summary>
        [Required(ErrorMessage = "身份证号码不能为空")]
        [MaxLength(400, ErrorMessage = "身份证号码长度不能超过400")]
        public virtual string IDCard { get; set; } = string.Empty;

        /// <summary>
        /// 现住址
        /// </summary>
        [Required(ErrorMessage = "现住址不能为空")]
        [MaxLength(400, ErrorMessage = "现住址长度不能超过400")]
        public virtual string LiveAddress { get; set; } = string.Empty;

        /// <summary>
        /// 户籍地址
        /// </summary>
        [Required(ErrorMessage = "户籍地址不能为空")]
        [MaxLength(400, ErrorMessage = "户籍地址长度不能超过400")]
        public virtual string HJAddress { get; set; } = string.Empty;

        /// <summary>
        /// 联系电话
        /// </summary>
        [MaxLength(400, ErrorMessage = "联系电话长度不能超过400")]
        public virtual string Phone { get; set; } = string.Empty;

        /// <summary>
        /// Email
        /// </summary>
        public virtual string Email { get; set; } = string.Empty;

        /// <summary>
        /// 紧急联系人
        /// </summary>
        [Required(ErrorMessage = "紧急联系人不能为空")]
        [MaxLength(400, ErrorMessage = "紧急联系人长度不能超过400")]
        public virtual string ContactName { get; set; } = string.Empty;

        /// <summary>
        /// 紧急联系人关系
        /// </summary>
        [Required(ErrorMessage = "紧急联系人关系不能为空")]
        [MaxLength(400, ErrorMessage = "紧急联系人关系长度不能超过400")]
        public virtual string ContactRelation { get; set; } = string.Empty;

        /// <summary>
        /// 紧急联系方式
        /// </summary>
        [Required(ErrorMessage = "紧急联系方式不能为空")]
        [MaxLength(400, ErrorMessage = "紧急联系方式长度不能超过400")]
        public virtual string ContactPhone { get; set; } = string.Empty;

        /// <summary>
        /// Way
        /// </summary>
        [MaxLength(400, ErrorMessage = "应聘方式长度不能超过400")]
        public virtual string Way { get; set; } = string.Empty;

        /// <summary>
        /// 推荐人
        /// </summary>
        [MaxLength(400, ErrorMessage = "推荐人长度不能超过400")]
        public virtual string Referrer { get; set; } = string.Empty;

        /// <summary>
        /// 普通话
        /// </summary>
        [MaxLength(400, ErrorMessage = "普通话长度不能超过400")]
        public virtual string PTH { get; set; } = string.Empty;

        /// <summary>
        /// 粤语
        /// </summary>
        [MaxLength(400, ErrorMessage = "粤语长度不能超过400")]
        public virtual string YY { get; set; } = string.Empty;

        /// <summary>
        /// 其他语言
        /// </summary>
        [MaxLength(400, ErrorMessage = "其他语言长度不能超过400")]
        public virtual string OtherLanguage { get; set; } = string.Empty;

        /// <summary>
        /// 是否持有驾照
        /// </summary>
        [MaxLength(400, ErrorMessage = "是否持有驾照长度不能超过400")]
        public virtual string DriveCard { get; set; } = string.Empty;

        /// <summary>
        /// 特长爱好
        /// </summary>
        [MaxLength(400, ErrorMessage = "特长爱好长度不能超过400")]
        public virtual string Hobby { get; set; } = string.Empty;

        /// <summary>
        /// 教育背景  用回车区分每一段
        /// </summary>
        [Required(ErrorMessage = "教育背景不能为空")]
        [MaxLength(3200, ErrorMessage = "教育背景长度不能超过3200")]
        public virtual string EducationSchool { get; set; } = string.Empty;

        /// <summary>
        /// 工作经历 用回车区分每一段
        /// </summary>
        [Required(ErrorMessage = "工作经历不能为空")]
        [MaxLength(3200, ErrorMessage = "工作经历长度不能超过3200")]
        public virtual string Work { get; set; } = string.Empty;

        /// <summary>
        /// 银行流水
        /// </summary>
        [MaxLength(400, ErrorMessage = "银行流水长度不能超过400")]
        public virtual string BankWage { get; set; } = string.Empty;

        /// <summary>
        /// 银行流水原因
        /// </summary>
        [MaxLength(400, ErrorMessage = "银行流水原因长度不能超过400")]
        public virtual string BankWageReason { get; set; } = string.Empty;

        /// <summary>
        /// 家庭成员 用回车区分每一段
        /// </summary>
        [Required(ErrorMessage = "家庭成员不能为空")]
        [MaxLength(3200, ErrorMessage = "家庭成员长度不能超过3200")]
        public virtual string Family { get; set; } = string.Empty;


    }
}
