using System;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// Read-side staff summary: identity, department and join date.
    /// </summary>
    public class StaffMilestoneDto
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }


        /// <summary>
        /// 部门ID
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// Display label built from the name and the account number, e.g. Name "Li" and Number
        /// "A01" give "Li(A01)". A null part concatenates as an empty string, so a null Number
        /// gives "Li()".
        /// </summary>
        public virtual string ShowName { get { return Name + "(" + Number + ")"; } }
    }
}
