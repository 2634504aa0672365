using JALNOREL.Utility.Domain;
using JALNOREL.Utility.Systems;
using System;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// Account data returned to callers; the string and enum pairs carry a raw value and its
    /// display text side by side.
    /// </summary>
    public class AccountDto : EntityDto
    {
        /// <summary>
        /// Number and RealName default to empty strings, so ShowName never contains the text "null"
        /// unless a caller sets them to null.
        /// </summary>
        public string Number { get; set; } = string.Empty;

        /// <summary>
        /// Combined with Number in ShowName below.
        /// </summary>
        public string RealName { get; set; } = string.Empty;


        /// <summary>
        /// UserTypeText holds the display text for this value; the two are filled separately and
        /// are not kept in step here.
        /// </summary>
        public AccountTypeDto UserType { get; set; }

        /// <summary>
        /// 账号类型-中文名称
        /// </summary>
        public string UserTypeText { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string ICON { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public UserSexDto Sex { get; set; }

        /// <summary>
        /// Display text for Sex, filled separately from the enum value.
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
        /// 状态
        /// </summary>
        public AccountStatusDto Status { get; set; }

        /// <summary>
        /// 状态-中文名称
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// Derived on every read and not stored; for example, RealName "Name" and Number "A01" give
        /// "Name(A01)". With both left at their defaults the result is "()".
        /// </summary>
        public virtual string ShowName { get { return RealName + "(" + Number + ")"; } }
    }
}
