/*
 * Adds a fixed Authorization header and a JSON Accept header to every request it intercepts.
 */
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;

namespace JALNOREL.Account.Client
{
    public class BasicSigningRequestInterceptor : IClientHttpRequestBeforeInterceptor
    {
        private string authorizationHeaderValue;

        public BasicSigningRequestInterceptor(string AuthKey)
        {
            // The value is built once from the key as passed in, with the Basic scheme prefix.
            authorizationHeaderValue = "Basic " + AuthKey;
        }

        public void BeforeExecute(IClientHttpRequestContext request)
        {
            request.Headers["Authorization"] = authorizationHeaderValue;
            request.Headers["Accept"] = "application/json";
        }
    }
}
