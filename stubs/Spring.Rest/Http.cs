// Stand-in for the Spring.NET REST client (Spring.Rest), which no registry here serves: the HTTP
// types that src/Client uses, written from its calls.
using System;
using System.Collections.Generic;

namespace Spring.Http
{
    /// <summary>
    /// Request headers by name, case ignored.
    /// </summary>
    public class HttpHeaders : Dictionary<string, string>
    {
        public HttpHeaders() : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }

    /// <summary>
    /// A request body with headers of its own.
    /// </summary>
    public class HttpEntity
    {
        public HttpEntity(object body, HttpHeaders headers)
        {
            Body = body;
            Headers = headers;
        }

        public object Body { get; }
        public HttpHeaders Headers { get; }
    }

    /// <summary>
    /// What an exchange returns: the reply's body read as T.
    /// </summary>
    public class HttpResponse<T>
    {
        public T Body { get; set; }
    }

    public enum HttpMethod
    {
        POST,
    }
}

namespace Spring.Http.Client
{
    /// <summary>
    /// Settings of the requests a RestTemplate sends.
    /// </summary>
    public class WebClientHttpRequestFactory
    {
        /// <summary>
        /// Milliseconds a request may take; not positive leaves it unbounded.
        /// </summary>
        public int Timeout { get; set; }
    }
}

namespace Spring.Http.Client.Interceptor
{
    /// <summary>
    /// The request as an interceptor sees it before it is sent.
    /// </summary>
    public interface IClientHttpRequestContext
    {
        HttpHeaders Headers { get; }
    }

    /// <summary>
    /// Called with each request before the template sends it.
    /// </summary>
    public interface IClientHttpRequestBeforeInterceptor
    {
        void BeforeExecute(IClientHttpRequestContext request);
    }
}
