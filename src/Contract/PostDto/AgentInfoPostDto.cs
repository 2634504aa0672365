using JALNOREL.Utility.Domain;
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 添加/编辑代理商传入
    /// </summary>
    public class AgentInfoPostDto : AccountPostDto
    {
        /// <summary>
        /// 部门Id
        /// </summary>
        [Required(ErrorMessage = "所属部门Id不能为空")]
        public virtual int DepartmentId { get; set; }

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
        [Required(ErrorMessage = "录入人员不能为空")]
        [MaxLength(400, ErrorMessage = "录入人员长度不能超过400")]
        public string AddUser { get; set; }

        /// <summary>
        /// WeAppOpenId
        /// </summary>
        [MaxLength(1020, ErrorMessage = "WeAppOpenId长度不能超过1020")]
        public virtual string WeAppOpenId { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(400, ErrorMessage = "备注长度不能超过400")]
        public virtual string Note { get; set; } = string.Empty;
    }
}
