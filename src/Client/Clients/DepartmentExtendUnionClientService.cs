/*
 * Client for the DepartmentExtendUnion endpoints, built the same way as the other clients deriving
 * from AccountBaseRestClient: each method turns its arguments into one call on the inherited
 * HttpClient and returns the reply unchanged. AddOrUpdate posts its DTO as the body, and every
 * other method is a GET. Query values are written as literal {name} placeholders, produced by the
 * doubled braces in the interpolated strings, and passed afterwards in placeholder order. GetList
 * therefore has to keep its template and its value list in the same order, keyword through size.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// Holds no fields; each call depends only on its own arguments and the inherited members.
    /// </summary>
    public class DepartmentExtendUnionClientService: AccountBaseRestClient
    {
        /// <summary>
        /// Controller name for this client. GetSettlementTypeBranchUnionDepartmentIds returns a
        /// ResultTDto wrapping a List&lt;int&gt; rather than a PagedList, so callers unwrap it
        /// differently from GetList or GetIndependentCustomerPoolList. CheckKFPrefix sends both
        /// prefix and id in the query and returns an EntityDto rather than a bool.
        /// </summary>
        protected override string Controller => "DepartmentExtendUnion";

        /// <summary>
        /// 创建或修改部门扩展信息
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto AddOrUpdate(DepartmentExtendUnionPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(AddOrUpdate)), pars);

        /// <summary>
        /// 查询部门扩展信息列表
        /// </summary>
        /// <param name="keyword">关键词搜索</param>
        /// <param name="parentId">上级部门id</param>
        /// <param name="status">状态</param>
        /// <param name="incomeExpenses">是否收支</param>
        /// <param name="page">页</param>
        /// <param name="size">每页大小</param>
        /// <param name="fundAccountStatus">是否开通小金库账户</param>
        /// <returns></returns>
        public PagedList<DepartmentExtendUnionDto> GetList(string keyword, int? parentId, GeneralBooleanDto? incomeExpenses, GeneralStatusDto? status, CapitalAccountStatusDto? fundAccountStatus, int page, int size)
            => HttpClient.GetForObject<PagedList<DepartmentExtendUnionDto>>(Method($"GetList?keyword={{keyword}}&parentId={{parentId}}&incomeExpenses={{incomeExpenses}}&status={{status}}&fundAccountStatus={{fundAccountStatus}}&page={{page}}&size={{size}}"), keyword, parentId, incomeExpenses, status, fundAccountStatus, page, size);

        /// <summary>
        /// 获取部门扩展信息
        /// </summary>
        /// <param name="id">部门扩展ID</param>
        /// <returns></returns>
        public DepartmentExtendUnionDto Get(int id) => HttpClient.GetForObject<DepartmentExtendUnionDto>(Method($"Get?id={{id}}"), id);

        /// <summary>
        ///  根据leaderId获取部门
        /// </summary>
        /// <param name="leaderId"></param>
        /// <returns></returns>
        public DepartmentExtendUnionDto GetObjectByLeader(int leaderId) => HttpClient.GetForObject<DepartmentExtendUnionDto>(Method($"GetObjectByLeader?leaderId={{leaderId}}"), leaderId);

        /// <summary>
        /// 检查该前缀是否可用
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public EntityDto CheckKFPrefix(string prefix, int id) => HttpClient.GetForObject<EntityDto>(Method($"CheckKFPrefix?prefix={{prefix}}&id={{id}}"), prefix, id);


        /// <summary>
        /// 获取独立客户池列表
        /// </summary>
        /// <returns></returns>
        public PagedList<QuickSearchDto> GetIndependentCustomerPoolList() => HttpClient.GetForObject<PagedList<QuickSearchDto>>(Method(nameof(GetIndependentCustomerPoolList)));

        /// <summary>
        /// 获取结算类型为内部结算的分公司部门的 部门ids
        /// </summary>
        /// <returns></returns>
        public ResultTDto<List<int>> GetSettlementTypeBranchUnionDepartmentIds() => HttpClient.GetForObject<ResultTDto<List<int>>>(Method(nameof(GetSettlementTypeBranchUnionDepartmentIds)));
    }
}
