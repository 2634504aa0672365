/*
 * Typed client for the DepartmentExtendAgent controller. Saving posts the DTO and returns an int
 * in ResultTDto, the list pages by keyword, and Get fetches one record by id. Paths come from the
 * base Method.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    public class DepartmentExtendAgentClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "DepartmentExtendAgent";
            }
        }

        public ResultTDto<int> AddOrUpdate(DepartmentExtendAgentPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<int>>(base.Method("AddOrUpdate"), pars);
        }

        public PagedList<DepartmentExtendAgentDto> GetList(string keyword, int page, int size)
        {
            // Placeholders fill in order: keyword, page, size.
            return HttpClient.GetForObject<PagedList<DepartmentExtendAgentDto>>(base.Method("GetList?keyword={keyword}&page={page}&size={size}"), keyword, page, size);
        }

        public ResultTDto<DepartmentExtendAgentDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<DepartmentExtendAgentDto>>(base.Method("Get?id={id}"), id);
        }
    }
}
