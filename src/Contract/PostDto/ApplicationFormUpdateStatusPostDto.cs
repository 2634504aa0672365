using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 根据Id更新应聘表单状态传入
    /// </summary>
    public class ApplicationFormUpdateStatusPostDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Required(ErrorMessage = "状态不能为空")]
        public virtual ApplicationFormStatusDto Status { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人员不能为空")]
        [MaxLength(400, ErrorMessage = "操作人员长度不能超过400")]
        public virtual string OpUser { get; set; } = string.Empty;

        /// <summary>
        /// 操作时间
        /// </summary>
        public virtual DateTime OpTime { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// 备注
        /// </summary>
        [Required(ErrorMessage = "备注不能为空")]
        public virtual string Note { get; set; } = string.Empty;


    }
}
