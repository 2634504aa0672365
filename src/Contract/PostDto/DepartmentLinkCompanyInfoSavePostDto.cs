using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 保存部门关联公司参数
    /// </summary>
    public class DepartmentLinkCompanyInfoSavePostDto
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public List<int> DepartmentIdList { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public List<int> LinkCompanyIdList { get; set; }
    }
}
