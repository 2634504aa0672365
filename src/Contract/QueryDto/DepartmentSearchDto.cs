using JALNOREL.Account.Contract;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract.QueryDto
{
    /// <summary>
    /// 部门查询模型筛选条件
    /// </summary>
    public class DepartmentSearchDto
    {
        /// <summary>
        /// 页码信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }

        /// <summary>
        /// 排序字段顺序
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 上级部门ID
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        public DepartmentTypeDto? Type { get; set; }

        /// <summary>
        /// 销售部门标识
        /// </summary>
        public GeneralBooleanDto? RoleToSale { get; set; }

        /// <summary>
        /// 线索部门标识
        /// </summary>
        public GeneralBooleanDto? Clue { get; set; }

        /// <summary>
        /// 收支部门标识
        /// </summary>
        public GeneralBooleanDto? IncomeExpenses { get; set; }

        /// <summary>
        /// 部门状态
        /// </summary>
        public GeneralStatusDto? Status { get; set; }
        /// <summary>
        /// 销售模式
        /// </summary>
        public SalesModelDto? SalesModel { get; set; }
    }
}
