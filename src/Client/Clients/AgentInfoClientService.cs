/*
 * Typed client for the AgentInfo controller. It saves, pages and looks up agents, and offers a
 * phone check and an agent login. Each method gets its path from the base Method and returns the
 * server's deserialized reply. GET methods fill the URL placeholders from their arguments in
 * order.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    public class AgentInfoClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "AgentInfo";
            }
        }
        /// <summary>
        /// 添加或修改代理
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<int> AddOrUpdate(AgentInfoPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<int>>(base.Method("AddOrUpdate"), pars);
        }

        public PagedList<AgentInfoDto> GetList(string keyword, int departmentId, int page, int size)
        {
            // departmentId is a plain int, so a value is always sent. Placeholders fill as
            // keyword, departmentId, page, size.
            return HttpClient.GetForObject<PagedList<AgentInfoDto>>(base.Method("GetList?keyword={keyword}&departmentId={departmentId}&page={page}&size={size}"), keyword, departmentId, page, size);
        }

        public ResultTDto<AgentInfoDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<AgentInfoDto>>(base.Method("Get?id={id}"), id);
        }

        public ResultTDto<bool> IsCheckMobile(string phone)
        {
            return HttpClient.GetForObject<ResultTDto<bool>>(base.Method("IsCheckMobile?phone={phone}"), phone);
        }

        public ResultTDto<bool> Login(string weAppOpenId, string phone)
        {
            // Login is a GET with both values in the query string, filled as weAppOpenId then
            // phone. The reply is only a boolean wrapper.
            return HttpClient.GetForObject<ResultTDto<bool>>(base.Method("Login?weAppOpenId={weAppOpenId}&phone={phone}"), weAppOpenId, phone);
        }

        public ResultTDto<AgentInfoDto> GetObjectByPhone(string phone)
        {
            return HttpClient.GetForObject<ResultTDto<AgentInfoDto>>(base.Method("GetObjectByPhone?phone={phone}"), phone);
        }
    }
}
