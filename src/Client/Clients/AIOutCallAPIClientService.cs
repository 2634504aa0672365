/*
 * Typed client for the AIOutCallAPI controller, covering outbound agent calls, call records and
 * agent accounts. Each method gets its path from the base Method and sends one request through the
 * shared RestTemplate. Saves and searches post their DTO as the JSON body. Single-record lookups
 * use GET and fill a URL placeholder from the int argument.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using Microsoft.AspNetCore.Mvc;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    public class AIOutCallAPIClientService : AccountBaseRestClient
    {
        protected override string Controller
        {
            get
            {
                return "AIOutCallAPI";
            }
        }

        /// <summary>
        /// 代理外呼坐席
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto AgentCustomerOutCall([FromBody]AIAgentCustomerOutCallPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("AgentCustomerOutCall"), pars);
        }
        /// <summary>
        /// 代理查询座席
        /// </summary>
        /// <param name="agentId"></param>
        /// <returns></returns>
        public EntityDto AgentOutCallListQueryRes(int agentId)
        {
            // The agentId argument fills the {agentId} placeholder. The template expands it;
            // Method passes the query text through unchanged.
            return HttpClient.GetForObject<EntityDto>(base.Method("AgentOutCallListQueryRes?agentId={agentId}"), agentId);
        }
        /// <summary>
        /// 代理座席添加
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto AddAgent([FromBody]AgentAccountPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("AddAgent"), pars);
        }

        /// <summary>
        /// Posts the call record as the JSON body. Id is nullable in AgentCallPostDto, and the
        /// server's reply is returned as EntityDto without checks here.
        /// </summary>
        public EntityDto AddOrUpdate([FromBody]AgentCallPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("AddOrUpdate"), pars);
        }

        public ResultTDto<AgentCallDto> Get(int id)
        {
            return HttpClient.GetForObject<ResultTDto<AgentCallDto>>(base.Method("Get?id={id}"), id);
        }

        /// <summary>
        /// Search criteria travel in a POST body rather than the query string, and the paged result
        /// is deserialized directly.
        /// </summary>
        public PagedList<AgentCallDto> GetListBySearch(AgentCallSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<AgentCallDto>>(base.Method("GetListBySearch"), pars);
        }

        public EntityDto AddOrUpdateAgentAccount([FromBody]AgentAccountPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(base.Method("AddOrUpdateAgentAccount"), pars);
        }

        public ResultTDto<AgentAccountDto> GetAgentAccountById(int id)
        {
            return HttpClient.GetForObject<ResultTDto<AgentAccountDto>>(base.Method("GetAgentAccountById?id={id}"), id);
        }

        public PagedList<AgentAccountDto> GetListBySearchAgentAccount(AgentAccountSearchDto pars)
        {
            return HttpClient.PostForObject<PagedList<AgentAccountDto>>(base.Method("GetListBySearchAgentAccount"), pars);
        }

        /// <summary>
        /// Uses a separate endpoint from GetAgentAccountById. Each of the two fills its one
        /// placeholder from the int argument.
        /// </summary>
        public ResultTDto<AgentAccountDto> GetAgentAccountByAgentId(int agentId)
        {
            return HttpClient.GetForObject<ResultTDto<AgentAccountDto>>(base.Method("GetAgentAccountByAgentId?agentId={agentId}"), agentId);
        }
    }
}
