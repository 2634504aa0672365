/*
 * Typed client for the Department controller. Lists come back as PagedList from filtered GETs, a
 * posted search DTO, id batches or parameterless endpoints. Single lookups return DepartmentDto or
 * ResultTDto. Each method builds its path with the base Method, which also sets up signing and
 * JSON on first use, and sends one request on the shared template.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;
using System.Collections.Generic;
using System.Linq;

namespace JALNOREL.Account.Client.Clients
{
    public class DepartmentClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "Department";
            }
        }

        public PagedList<DepartmentDto> GetList(string keyword, int? parentId, DepartmentTypeDto? type, GeneralBooleanDto? roleToSale, GeneralBooleanDto? clue,GeneralBooleanDto? incomeExpenses,  GeneralStatusDto? status, int page, int size)
        {
            // Nine placeholders fill in argument order: keyword, parentId, type, roleToSale, clue,
            // incomeExpenses, status, page, size. The URL and the argument list must stay aligned.
            return HttpClient.GetForObject<PagedList<DepartmentDto>>(base.Method("GetList?keyword={keyword}&parentId={parentId}&type={type}&roleToSale={roleToSale}&clue={clue}&incomeExpenses={incomeExpenses}&status={status}&page={page}&size={size}"), keyword, parentId, type, roleToSale, clue, incomeExpenses,status, page, size);
        }

        public PagedList<DepartmentDto> GetListBySearch(DepartmentSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<DepartmentDto>>(base.Method("GetListBySearch"), pars);
        }

        public PagedList<DepartmentDto> GetAllList()
        {
            // No URL variables are passed, so the path carries no placeholders.
            return HttpClient.GetForObject<PagedList<DepartmentDto>>(base.Method("GetAllList"));
        }

        public DepartmentDto Get(int id)
        {
            return HttpClient.GetForObject<DepartmentDto>(base.Method("Get?id={id}"), id);
        }

        public DepartmentDto GetByLeader(int leaderId)
        {
            return HttpClient.GetForObject<DepartmentDto>(base.Method("GetByLeader?leaderId={leaderId}"), leaderId);
        }

        /// <summary>
        /// 获取部门合同相关的数据（收支属性）
        /// </summary>
        /// <returns></returns>
        public PagedList<DepartmentDto> GetListByIncomeExpenses()
        {
            return HttpClient.GetForObject<PagedList<DepartmentDto>>(base.Method("GetListByIncomeExpenses"));
        }

        public PagedList<DepartmentDto> GetListByIds(int[] ids)
        {
            // The int array is wrapped into GenericIdListPostDto.IdList and posted. ToList on a
            // null array throws before any request is sent, and an empty array posts an empty
            // list.
            return HttpClient.PostForObject<PagedList<DepartmentDto>>(base.Method("GetListByIds"), new GenericIdListPostDto
            {
                IdList = ids.ToList()
            });
        }

        /// <summary>
        /// 根据部门Id获取最顶级的部门对象
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public DepartmentDto GetFinanceAccountDetailDepartment(int departmentId)
        {
            return HttpClient.GetForObject<DepartmentDto>(base.Method("GetFinanceAccountDetailDepartment?departmentId={departmentId}"), departmentId);
        }

        /// <summary>
        /// 刷新部门二级缓存
        /// </summary>
        /// <returns></returns>
        public ResultTDto<bool> RefreshDepartmentSecondLevelCache()
        {
            // Parameterless GET; the boolean in ResultTDto is the server's reply to the refresh
            // request.
            return HttpClient.GetForObject<ResultTDto<bool>>(base.Method("RefreshDepartmentSecondLevelCache"));
        }

        /// <summary>
        /// 7级内子部门和部门名称路径
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public ResultTDto<List<DepartmentWithLevelPathDto>> GetDepartmentChildsWithLevelAndPath(int departmentId)
        {
            // Returns a list wrapped in ResultTDto, unlike the PagedList results of the other list
            // methods here.
            return HttpClient.GetForObject<ResultTDto<List<DepartmentWithLevelPathDto>>>(base.Method("GetDepartmentChildsWithLevelAndPath?departmentId={departmentId}"), departmentId);
        }
    }
}
