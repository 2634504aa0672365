/*
 * Wraps the server's DepartmentExtendStaff endpoints as synchronous methods, each returning the
 * deserialized reply directly. Each method builds an action path with the inherited Method helper
 * and makes one call on the inherited HttpClient. The writes, AddOrUpdate and
 * SaveDepartmentExtendStaff, use PostForObject with the DTO as the body; the reads use
 * GetForObject. In the query templates the doubled braces of the interpolated strings come out as
 * literal placeholders such as {keyword}, and the values follow the template in the same order.
 * Adding a filter therefore means changing the template and the argument list together. The class
 * keeps no state of its own.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// 员工扩展部门扩展信息客户端服务
    /// </summary>
    public class DepartmentExtendStaffClientService : AccountBaseRestClient
    {
        /// <summary>
        /// Controller name this client returns to AccountBaseRestClient through the override;
        /// unlike the action strings it is the same for every call in this class.
        /// SaveDepartmentExtendStaff is the only call here that passes a second argument, 300, to
        /// Method, and no other call in this class passes one. GetRoleToSupplyChainList and
        /// GetMyRoleToSupplyChainDepartment both return DepartmentExtendStaffDto data: the first as
        /// a PagedList, the second as a single object looked up by id.
        /// </summary>
        protected override string Controller => "DepartmentExtendStaff";

        /// <summary>
        /// 创建或修改部门扩展信息
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto AddOrUpdate(DepartmentExtendStaffPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(AddOrUpdate)), pars);

        /// <summary>
        /// 获取部门专供链扩展列表
        /// </summary>
        /// <returns></returns>
        public PagedList<DepartmentExtendStaffDto> GetRoleToSupplyChainList()
            => HttpClient.GetForObject<PagedList<DepartmentExtendStaffDto>>(Method(nameof(GetRoleToSupplyChainList)));

        /// <summary>
        /// 查询部门扩展信息列表
        /// </summary>
        /// <param name="keyword">关键词搜索</param>
        /// <param name="parentId">上级部门id</param>
        /// <param name="incomeExpenses">是否收支</param>
        /// <param name="customerFollowTimeOutOP">是否超时3天联系客户</param>
        /// <param name="status">状态</param>
        /// <param name="page">页</param>
        /// <param name="size">每页大小</param>
        /// <returns></returns>
        public PagedList<DepartmentExtendStaffDto> GetList(string keyword, int? parentId, GeneralBooleanDto? incomeExpenses, GeneralBooleanDto? customerFollowTimeOutOP, GeneralStatusDto? status, int page, int size)
            => HttpClient.GetForObject<PagedList<DepartmentExtendStaffDto>>(Method($"GetList?keyword={{keyword}}&parentId={{parentId}}&incomeExpenses={{incomeExpenses}}&customerFollowTimeOutOP={{customerFollowTimeOutOP}}&status={{status}}&page={{page}}&size={{size}}"), keyword, parentId, incomeExpenses, customerFollowTimeOutOP, status, page, size);

        /// <summary>
        /// 获取当前登录人专供链部门信息(仅专供链部门)
        /// </summary>
        /// <returns></returns>
        public DepartmentExtendStaffDto GetMyRoleToSupplyChainDepartment(int id)
            => HttpClient.GetForObject<DepartmentExtendStaffDto>(Method($"GetMyRoleToSupplyChainDepartment?id={{id}}"), id);

        /// <summary>
        /// 获取员工扩展信息
        /// </summary>
        /// <param name="id">员工扩展ID</param>
        /// <returns></returns>
        public DepartmentExtendStaffDto Get(int id) => HttpClient.GetForObject<DepartmentExtendStaffDto>(Method($"Get?id={{id}}"), id);

        /// <summary>
        /// 根据leaderId获取员工
        /// </summary>
        /// <param name="leaderId"></param>
        /// <returns></returns>
        public DepartmentExtendStaffDto GetObjectByLeader(int leaderId) => HttpClient.GetForObject<DepartmentExtendStaffDto>(Method($"GetObjectByLeader?leaderId={{leaderId}}"), leaderId);


        /// <summary>
        /// 保存部门扩展信息
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto SaveDepartmentExtendStaff(DepartmentExtendStaffSavePostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(SaveDepartmentExtendStaff), 300), pars);
    }
}
