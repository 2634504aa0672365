using System.Collections.Generic;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 订单毛利区间比例模式返回模型
    /// </summary>
    public class OrderGrossMarginCommissionModeDto
    {
        /// <summary>
        /// 适用部门
        /// </summary>
        public int UseDepartmentId { get; set; }
        /// <summary>
        /// These are read-model fields. The detail entries appear to be the ordered margin bands
        /// for UseDepartmentId.
        /// </summary>
        public string UseDepartmentName { get; set; }
        /// <summary>
        /// Per the comment on the detail type, a band with GrossMargin x covers margins from x-1 up
        /// to but not including x. A margin of 2.5 falls in the band with x = 3.
        /// </summary>
        public List<OrderGrossMarginCommissionModeDetailDto> List { get; set; }
    }
    /// <summary>
    /// 订单毛利区间比例模式
    /// 订单毛利（小于x且大于等于x-1）按y（%）提成
    /// </summary>
    public class OrderGrossMarginCommissionModeDetailDto
    {
        /// <summary>
        /// 毛利区间X值（按订单金额计算）
        /// </summary>
        public double GrossMargin { get; set; }
        /// <summary>
        /// 提成点（0%~100%）
        /// </summary>
        public double CommissionPoint { get; set; }
    }  
}
