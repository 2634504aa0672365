using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    /// <summary>
    /// 获取用户详情集合传入
    /// </summary>
    public class GetStaffListByPhonePostDto
    {
        /// <summary>
        /// 手机号码集合
        /// </summary>
        public List<string> PhoneList { get; set; }
    }
}
