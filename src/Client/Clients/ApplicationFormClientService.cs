/*
 * Typed client for the ApplicationForm controller. Saving, status updates and list searches post
 * their DTO as the JSON body, while Get fills {id} from its argument. Every path comes from the
 * base Method. The saving and status calls both return an int wrapped in ResultTDto.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    public class ApplicationFormClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "ApplicationForm";
            }
        }
        /// <summary>
        /// 添加或修改员工申请
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<int> AddOrUpdate(ApplicationFormPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<int>>(base.Method("AddOrUpdate"), pars);
        }

        /// <summary>
        /// Status changes use their own endpoint and DTO instead of going through AddOrUpdate.
        /// </summary>
        public ResultTDto<int> UpdateStatus(ApplicationFormUpdateStatusPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<int>>(base.Method("UpdateStatus"), pars);
        }

        public PagedList<ApplicationFormDto> GetList(ApplicationFormGetListPostDto pars)
        {
            return HttpClient.PostForObject<PagedList<ApplicationFormDto>>(base.Method("GetList"), pars);
        }

        public ResultTDto<ApplicationFormDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<ApplicationFormDto>>(base.Method("Get?id={id}"), id);
        }
    }
}
