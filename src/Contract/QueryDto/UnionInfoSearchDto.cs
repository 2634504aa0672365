using JALNOREL.Account.Contract;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.QueryDto
{
    /// <summary>
    /// 运营中心，用户基础信息查询条件输出模型
    /// </summary>
    public class UnionInfoSearchDto
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingInfoDto PagingInfo { get; set; }
        /// <summary>
        /// 排序字段列表
        /// </summary>
        public OrderFieldDto OrderField { get; set; }
        /// <summary>
        /// This is not nullable, so it always defaults to the enum's zero value when omitted.
        /// </summary>
        public GeneralBooleanDto ContainWage { get; set; }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 部门ID，用于搜索某个部门下所有员工
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 多部门ID，用于搜索部门列表下所有员工
        /// </summary>
        public List<int> DepartmentIds { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public UserSexDto? Sex { get; set; }

        /// <summary>
        /// 账号状态
        /// </summary>
        public AccountStatusDto? AccountStatus { get; set; }

        /// <summary>
        /// 角色ID（销售）
        /// </summary>
        public GeneralBooleanDto? RoleToSale { get; set; }


        /// <summary>
        /// 角色ID（线索员）
        /// </summary>
        public GeneralBooleanDto? Clue { get; set; }

        /// <summary>
        /// 角色ID（财务）
        /// </summary>
        public GeneralBooleanDto? RoleToFinance { get; set; }

        /// <summary>
        /// 角色ID（人事）
        /// </summary>
        public GeneralBooleanDto? RoleToPersonnel { get; set; }

        /// <summary>
        /// 角色ID（订单审核员）
        /// </summary>
        public GeneralBooleanDto? RoleToOrderReview { get; set; }

        /// <summary>
        /// 角色ID（编辑）
        /// </summary>
        public GeneralBooleanDto? RoleToDataman { get; set; }

        /// <summary>
        /// 角色ID（广告投放）
        /// </summary>
        public GeneralBooleanDto? RoleToAdPut { get; set; }

        /// <summary>
        /// 角色ID（禁止下单）
        /// </summary>
        public GeneralBooleanDto? ProhibitCreateOrder { get; set; }

        /// <summary>
        /// 师傅user_id
        /// </summary>
        public int? MasterUserId { get; set; }

        /// <summary>
        /// 师傅bai
        /// </summary>
        public int? MasterBai { get; set; }

        /// <summary>
        /// 师傅bai/userId
        /// </summary>
        public int? MasterBaiOrUserId { get; set; }

        /// <summary>
        /// 销售类型
        /// </summary>
        public SellerTypeDto? SellerType { get; set; }
    }
}
