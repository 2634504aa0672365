using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 部门扩展业务员班组保存传入
    /// </summary>
    public class DepartmentExtendStaffSavePostDto
    {
        /// <summary>
        /// 班组基本信息
        /// </summary>
        public DepartmentExtendStaffPostDto Entity { get; set; }

        /// <summary>
        /// 持久化到子级部门-产品权限
        /// </summary>
        public bool SyncProductToChild { get; set; }

        /// <summary>
        /// 产品列表
        /// </summary>
        public Dictionary<int,string> ProductSaleList { get; set; }

        /// <summary>
        /// 持久化到子级部门-物流产品权限
        /// </summary>
        public bool SyncLogisticsToChild { get; set; }

        /// <summary>
        /// 物流公司列表
        /// </summary>
        public Dictionary<int, string> logisticsList { get; set; }

        /// <summary>
        /// 持久化-订单收款账户权限
        /// </summary>
        public bool SyncOrderReceiptAccountToChild { get; set; }

        /// <summary>
        /// 订单收款账户列表
        /// </summary>
        public Dictionary<int, string> OrderReceiptAccountList { get; set; }

        /// <summary>
        /// 持久化到子级部门-关联公司信息
        /// </summary>
        public bool SyncDepartmentLinkCompanyInfoToChild { get; set; }

        /// <summary>
        /// 关联公司信息Id列表
        /// </summary>
        public List<int> DepartmentLinkCompanyInfoIdList { get; set; }

        /// <summary>
        /// 操作人员Id
        /// </summary>
        public int OpUserId { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        [Required(ErrorMessage = "操作人不能为空")]
        public string OpUserName { get; set; }

        /// <summary>
        /// 操作人IP
        /// </summary>
        [Required(ErrorMessage = "操作人不能为空")]
        public string OpUserIp { get; set; }
    }
}
