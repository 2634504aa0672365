using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract
{
	/// <summary>
	/// Lightweight staff summary for lists.
	/// </summary>
	public class StaffBriefInfoDto
	{
		/// <summary>
		/// Nullable Id. For a null Id, ToString gives an empty string, so every instance without an
		/// Id hashes alike and compares equal.
		/// </summary>
		public int? Id { get; set; }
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
		/// 入职时间
		/// </summary>
		public DateTime JoinDate { get; set; }
		/// <summary>
		/// 转正时间
		/// </summary>
		public DateTime? PositiveDate { get; set; }
		/// <summary>
		/// 状态
		/// </summary>
		public StaffStatusDto Status { get; set; }
		/// <summary>
		/// 状态-中文名称
		/// </summary>
		public string StatusText { get; set; }
		/// <summary>
		/// Settable here, unlike the computed ShowName on other types, so it stays null unless a
		/// caller fills it.
		/// </summary>
		public virtual string ShowName { get; set; }

		/// <summary>
		/// 单类型
		/// </summary>
		public SellerTypeDto SellerType { get; set; }

		/// <summary>
		/// Display text for SellerType.
		/// </summary>
		public string SellerTypeText { get; set; }
		#region 重写相等判断

		/// <summary>
		/// Built from a type prefix and Id, so the result follows Id alone.
		/// </summary>
		public override int GetHashCode()
		{
			return ("StaffBriefInfoDto@@#@@" + this.Id.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares Id only.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			return (obj is StaffBriefInfoDto other && this.Id == other.Id);
		}

		#endregion
	}
}
