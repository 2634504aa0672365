/*
 * Typed client for the Account controller. It covers account saving and listing, logins, password
 * and icon updates, batch employee lookups and sale impersonation tickets. Every method builds its
 * path through the base Method, so the first call sets up signing and JSON on the shared template.
 * GET methods pass their arguments in order into the URL placeholders, and POST methods send the
 * DTO as the JSON body. Only ticket creation adds a per-request header, using Exchange instead of
 * PostForObject.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;
using Spring.Http;
using System.Collections.Generic;

namespace JALNOREL.Account.Client.Clients
{
    public class AccountClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "Account";
            }
        }

        public EntityDto AddOrUpdate(AccountPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("AddOrUpdate"), pars);
        }

        public PagedList<AccountDto> GetList(string keyword, AccountTypeDto? accountType, UserSexDto? sex, GeneralStatusDto? status, int page, int size)
        {
            // Arguments fill the placeholders in order: keyword, accountType, sex, status, page,
            // size. Reordering the placeholders without reordering the arguments would swap
            // values. A null optional filter still keeps its slot, so later values do not shift.
            return HttpClient.GetForObject<PagedList<AccountDto>>(base.Method("GetList?keyword={keyword}&accountType={accountType}&sex={sex}&status={status}&page={page}&size={size}"),keyword, accountType, sex, status, page, size);
        }

        public PagedList<AccountDto> GetListById(AccountByIdsQueryDto pars)
        {
            return HttpClient.PostForObject<PagedList<AccountDto>>(base.Method("GetListById"), pars);
        }

        public PagedList<QuickSearchDto> QuickSearchAccount(string keyword, AccountTypeDto? accountType, AccountStatusDto? accountStatus)
        {
            return HttpClient.GetForObject<PagedList<QuickSearchDto>>(base.Method("QuickSearchAccount?keyword={keyword}&accountType={accountType}&accountStatus={accountStatus}"), keyword, accountType, accountStatus);
        }

        public AccountDto Get(int id)
        {
            return HttpClient.GetForObject<AccountDto>(base.Method("Get?id={id}"), id);
        }

        /// <summary>
        /// 通过账户号获取账户信息
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public AccountDto GetByNumber(string number)
        {
            return HttpClient.GetForObject<AccountDto>(base.Method("GetByNumber?number={number}"), number);
        }

        public EntityDto CheckIDCard(string idCard, AccountTypeDto accountTypeDto)
        {
            // The query key here is accountTypeDto, unlike the accountType key used by GetList and
            // QuickSearchAccount.
            return HttpClient.GetForObject<EntityDto>(base.Method("CheckIDCard?idCard={idCard}&accountTypeDto={accountTypeDto}"), idCard, accountTypeDto);
        }

        public EntityDto Login(AccountLoginPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("Login"), pars);
        }

        public EntityDto LoginByWorkWechatUserId(AccountLoginByWorkWechatUserIdPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("LoginByWorkWechatUserId"), pars);
        }

        public ResultTDto<string> CreateSaleImpersonationTicket(SaleImpersonationTicketCreatePostDto pars, string issuerKey)
        {
            // The issuer key travels only in this request's header, set on the HttpEntity. The
            // Authorization and Accept headers from the signing interceptor are sent alongside it.
            var headers = new HttpHeaders
            {
                ["X-JALNOREL-Impersonation-Issuer"] = issuerKey,
            };

            var entity = new HttpEntity(pars, headers);
            // Exchange with an explicit POST returns the whole response. Only its Body is handed
            // back, so the status and response headers do not reach the caller.
            var response = HttpClient.Exchange<ResultTDto<string>>(
                base.Method("CreateSaleImpersonationTicket"),
                HttpMethod.POST,
                entity);
            return response.Body;
        }

        /// <summary>
        /// Consuming a ticket sends no issuer header, only the DTO body and the interceptor's
        /// headers.
        /// </summary>
        public ResultTDto<SaleImpersonationContextDto> ConsumeSaleImpersonationTicket(SaleImpersonationTicketConsumePostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<SaleImpersonationContextDto>>(
                base.Method("ConsumeSaleImpersonationTicket"),
                pars);
        }

        public EntityDto ChangePassword(AccountChangePasswordPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("ChangePassword"), pars);
        }

        public EntityDto UpdateICON(AccountUpdateICONPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("UpdateICON"), pars);
        }

        /// <summary>
        /// 批量获取员工信息
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<List<EmployeeDto>> GetEmployeeListByIds(AccountByIdsQueryDto pars)
        {
            // Posts the id collection in the body and returns the employees wrapped in ResultTDto.
            return HttpClient.PostForObject<ResultTDto<List<EmployeeDto>>>(base.Method("GetEmployeeListByIds"),
                 pars);
        }

        /// <summary>
        /// 批量工号获取员工信息
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<List<EmployeeDto>> GetEmployeeListByNumbers(AccountByNumbersQueryDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<List<EmployeeDto>>>(base.Method("GetEmployeeListByNumbers"),
                 pars);
        }

        /// <summary>
        /// 通过账户手机号获取账户信息
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public AccountDto GetAccountByPhone(string phone)
        {
            return HttpClient.GetForObject<AccountDto>(base.Method("GetAccountByPhone?phone={phone}"), phone);
        }
    }
}
