using System.ComponentModel;

namespace JALNOREL.Account.Contract
{
    /// <summary>
    /// 学历
    /// </summary>
    public enum EducationDto
    {
        /// <summary>
        /// 小学
        /// </summary>
        [Description("小学")]
        PrimarySchool = 0,

        /// <summary>
        /// 初中
        /// </summary>
        [Description("初中")]
        MiddleSchool = 1,

        /// <summary>
        /// 高中
        /// </summary>
        [Description("高中")]
        HighSchool = 2,

        /// <summary>
        /// 中专
        /// </summary>
        [Description("中专")]
        SecondarySchool = 3,

        /// <summary>
        /// 大专
        /// </summary>
        [Description("大专")]
        College = 4,

        /// <summary>
        /// 本科
        /// </summary>
        [Description("本科")]
        University = 5,

        /// <summary>
        /// 硕士
        /// </summary>
        [Description("硕士")]
        Postgraduate = 6,

        /// <summary>
        /// 博士
        /// </summary>
        [Description("博士")]
        Doctor = 7,

        /// <summary>
        /// 其他
        /// </summary>
        [Description("其他")]
        Other = 8
    }
}
