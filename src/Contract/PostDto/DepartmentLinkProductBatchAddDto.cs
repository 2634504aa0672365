using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 保存部门关联的商品信息参数
    /// </summary>
    public class DepartmentLinkProductBatchAddDto
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public List<int> departmentIdList { get; set; }

        /// <summary>
        /// 产品ID和对应的提成比例
        /// </summary>
        public Dictionary<int, string> productSalesList { get; set; }
    }
}
