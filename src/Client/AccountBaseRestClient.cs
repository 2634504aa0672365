/*
 * Builds request paths for the account REST clients and prepares their shared RestTemplate. A
 * subclass supplies its controller segment and calls Method with an action. On first use Method
 * installs the signing interceptor and the JSON converter. It then joins component, version,
 * prefix, controller and action with slashes.
 */
using JALNOREL.Utility.Security;
using Spring.Http.Client;
using Spring.Http.Converters.Json;
using Spring.Rest.Client;
using System.Collections.Generic;
using System.Linq;

namespace JALNOREL.Account.Client
{
    public abstract class AccountBaseRestClient
    {
        protected abstract string Controller { get; }
        /// <summary>
        /// Must be set before any call, because Method reads and changes this template.
        /// </summary>
        public RestTemplate HttpClient { protected get; set; }
        public string APIAuthKey { get; set; }
        public string ComponentName { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// 请求地址再做一层前缀
        /// </summary>
        public string ControllerPrix { get; set; }
        /// <summary>
        /// 生成请求的API部分
        /// 格式：组件名称/API版本/控制器/方法
        /// </summary>
        /// <param name="action"></param>
        /// <param name="timeoutSeconds">接口请求超时时间（秒）</param>
        /// <returns></returns>
        protected virtual string Method(string action = "", int? timeoutSeconds = null)
        {
            if (timeoutSeconds != null && timeoutSeconds > 0)
            {
                // The new factory stays on the shared template, so later calls through it keep
                // this timeout even when they pass none.
                HttpClient.RequestFactory = new WebClientHttpRequestFactory()
                {
                    Timeout = timeoutSeconds.Value * 1000,
                };
            }
            // Setup runs only while no signing interceptor is present. APIAuthKey is therefore
            // read once per template, and any interceptors or converters added earlier are
            // dropped.
            if (HttpClient.RequestInterceptors.FirstOrDefault(f => f is BasicSigningRequestInterceptor) == null)
            {
                HttpClient.RequestInterceptors.Clear();
                HttpClient.RequestInterceptors.Add(new BasicSigningRequestInterceptor(Encrypt.Base64Encrypt(APIAuthKey)));
                HttpClient.MessageConverters.Clear();
                HttpClient.MessageConverters.Add(new NJsonHttpMessageConverter());
            }

            // Blank optional parts are skipped, so no empty segments appear. For example,
            // component "acct", version "v1", no prefix, controller "Account" and action
            // "Get?id={id}" give "acct/v1/Account/Get?id={id}".
            List<string> requestList = new List<string>();
            if (!string.IsNullOrWhiteSpace(ComponentName))
            {
                requestList.Add(ComponentName);
            }
            if (!string.IsNullOrWhiteSpace(Version))
            {
                requestList.Add(Version);
            }
            if (!string.IsNullOrWhiteSpace(ControllerPrix))
            {
                requestList.Add(ControllerPrix);
            }
            requestList.Add(Controller);
            if (!string.IsNullOrWhiteSpace(action))
            {
                requestList.Add(action);
            }
            return string.Join("/", requestList);
        }
    }
}
