/*
 * Typed client for the CompanyInfo controller. The list search and add-or-update post their DTO as
 * the body. Lookups by id or by bound finance account id use GET placeholders. Paths come from the
 * base Method on the shared template.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    public class CompanyInfoClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "CompanyInfo";
            }
        }

        public PagedList<CompanyInfoDto> GetList(CompanyInfoSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<CompanyInfoDto>>(base.Method("GetList"), pars);
        }

        public ResultTDto<CompanyInfoDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<CompanyInfoDto>>(base.Method("Get?id={id}"), id);
        }

        public EntityDto AddOrUpdate(CompanyInfoPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("AddOrUpdate"), pars);
        }

        public ResultTDto<CompanyInfoDto> GetCompanyInfoBindFinanceAccountById(int financeAccountId)
        {
            // The argument is a finance account id, not a company id, and it fills the
            // {financeAccountId} placeholder.
            return HttpClient.GetForObject<ResultTDto<CompanyInfoDto>>(base.Method("GetCompanyInfoBindFinanceAccountById?financeAccountId={financeAccountId}"), financeAccountId);
        }
    }
}
