using JALNOREL.Utility.Domain;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 代理商编辑传入
    /// </summary>
    public class DepartmentExtendAgentPostDto:DepartmentPostDto
    {
        /// <summary>
        /// 证件号码
        /// </summary>
        [Required(ErrorMessage = "证件号码不能为空")]
        public virtual string IdentityNo { get; set; } = string.Empty;

        /// <summary>
        /// 推荐人编号
        /// </summary>
        public int? RecommendId { get; set; }

        /// <summary>
        /// 证件照片
        /// </summary>
        [Required(ErrorMessage = "证件照片不能为空")]
        [MaxLength(400, ErrorMessage = "证件照片长度不能超过400")]
        public virtual string IdentityPhoto { get; set; } = string.Empty;

        /// <summary>
        /// 联系地址
        /// </summary>
        [Required(ErrorMessage = "联系地址不能为空")]
        [MaxLength(400, ErrorMessage = "联系地址长度不能超过400")]
        public virtual string Address { get; set; } = string.Empty;

        /// <summary>
        /// 推荐人名
        /// </summary>
        public string RecommendName { get; set; } = string.Empty;
    }
}
