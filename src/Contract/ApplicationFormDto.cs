/*
 * Carries one application form as flat data. Sex and status are enum values, each with a separate
 * display-text string. Every other answer is a plain string. AddTime and Birthday start at a fixed
 * year-1900 value rather than DateTime.MinValue, and most strings start empty. SexText and
 * StatusText have no initializer and stay null until set.
 */
using System;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract
{
	public class ApplicationFormDto
	{
		public int Id { get; set; }
		/// <summary>
		/// 性别
		/// </summary>
		public UserSexDto Sex { get; set; }
		/// <summary>
		/// 性别-中文名称
		/// </summary>
		public string SexText { get; set; }

		/// <summary>
		/// 职位
		/// </summary>
		public string Post { get; set; } = string.Empty;
		/// <summary>
		/// 申请时间
		/// </summary>
		public DateTime AddTime { get; set; } = new DateTime(1900, 1, 1);
		/// <summary>
		/// 状态
		/// </summary>
		public virtual ApplicationFormStatusDto Status { get; set; }
		/// <summary>
		/// 状态-中文名称
		/// </summary>
		public string StatusText { get; set; }
		/// <summary>
		/// The free-text answers start as empty strings, so code reading an unfilled field gets ""
		/// rather than null.
		/// </summary>
		public string RealName { get; set; } = string.Empty;
		public string Nation { get; set; } = string.Empty;
		/// <summary>
		/// Birthday uses the same year-1900 default as AddTime, so that value means the property
		/// was never assigned.
		/// </summary>
		public DateTime Birthday { get; set; } = new DateTime(1900, 1, 1);
		/// <summary>
		/// Height and Weight are strings, so no unit, numeric type or range is enforced by this
		/// class.
		/// </summary>
		public string Height { get; set; } = string.Empty;
		public string Weight { get; set; } = string.Empty;
		public string JG { get; set; } = string.Empty;
		public string Marriage { get; set; } = string.Empty;
		public string School { get; set; } = string.Empty;
		public string Education { get; set; } = string.Empty;
		public string Major { get; set; } = string.Empty;
		public string Health { get; set; } = string.Empty;
		public string Wage { get; set; } = string.Empty;
		/// <summary>
		/// IDCard, Phone and Email are stored as given; this class does no format check.
		/// </summary>
		public string IDCard { get; set; } = string.Empty;
		public string LiveAddress { get; set; } = string.Empty;
		public string HJAddress { get; set; } = string.Empty;
		public string Phone { get; set; } = string.Empty;
		public string Email { get; set; } = string.Empty;
		public string ContactName { get; set; } = string.Empty;
		public string ContactRelation { get; set; } = string.Empty;
		public string ContactPhone { get; set; } = string.Empty;
		public string Way { get; set; } = string.Empty;
		public string Referrer { get; set; } = string.Empty;
		public string PTH { get; set; } = string.Empty;
		public string YY { get; set; } = string.Empty;
		public string OtherLanguage { get; set; } = string.Empty;
		public string DriveCard { get; set; } = string.Empty;
		public string Hobby { get; set; } = string.Empty;
		public string EducationSchool { get; set; } = string.Empty;
		public string Work { get; set; } = string.Empty;
		public string BankWage { get; set; } = string.Empty;
		public string BankWageReason { get; set; } = string.Empty;
		public string Family { get; set; } = string.Empty;
	}
}
