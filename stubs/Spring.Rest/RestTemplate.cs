// Stand-in for the Spring.NET REST client (Spring.Rest), which no registry here serves: the
// template that src/Client sends its requests through, on System.Net.Http.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Spring.Http;
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;
using Spring.Http.Converters.Json;

namespace Spring.Rest.Client
{
    /// <summary>
    /// Sends requests to paths relative to one base address and converts their bodies.
    /// </summary>
    public class RestTemplate
    {
        private static readonly System.Net.Http.HttpClient Client = new System.Net.Http.HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

        public RestTemplate(string baseAddress)
        {
            BaseAddress = new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/");
        }

        public Uri BaseAddress { get; }
        public WebClientHttpRequestFactory RequestFactory { get; set; } = new WebClientHttpRequestFactory();
        public IList<IClientHttpRequestBeforeInterceptor> RequestInterceptors { get; } = new List<IClientHttpRequestBeforeInterceptor>();
        public IList<NJsonHttpMessageConverter> MessageConverters { get; } = new List<NJsonHttpMessageConverter> { new NJsonHttpMessageConverter() };

        public T GetForObject<T>(string uri, params object[] uriVariables)
        {
            return Send<T>(System.Net.Http.HttpMethod.Get, uri, uriVariables, null, null);
        }

        public T PostForObject<T>(string uri, object request, params object[] uriVariables)
        {
            return Send<T>(System.Net.Http.HttpMethod.Post, uri, uriVariables, request, null);
        }

        public HttpResponse<T> Exchange<T>(string uri, Spring.Http.HttpMethod method, HttpEntity requestEntity, params object[] uriVariables)
        {
            var body = Send<T>(new System.Net.Http.HttpMethod(method.ToString()), uri, uriVariables, requestEntity.Body, requestEntity.Headers);
            return new HttpResponse<T> { Body = body };
        }

        /// <summary>
        /// Fills the {placeholders} of the uri in order: null as empty, an enum as its number,
        /// anything else as invariant text, each escaped.
        /// </summary>
        private static string Expand(string uri, object[] uriVariables)
        {
            int next = 0;
            return Regex.Replace(uri, @"\{[^{}]*\}", match =>
            {
                if (next >= uriVariables.Length)
                {
                    throw new ArgumentException("No value for the placeholder " + match.Value + " in " + uri);
                }
                object value = uriVariables[next++];
                if (value is Enum)
                {
                    value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
                }
                return Uri.EscapeDataString(Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty);
            });
        }

        private T Send<T>(System.Net.Http.HttpMethod method, string uri, object[] uriVariables, object body, HttpHeaders entityHeaders)
        {
            // Only the first converter is ever used, whatever the reply's content type.
            // Spring.Rest instead chooses among its converters by the types and media types each
            // one supports.
            var converter = MessageConverters.FirstOrDefault() ?? throw new InvalidOperationException("No message converter is registered.");
            var context = new RequestContext();
            foreach (var header in entityHeaders ?? new HttpHeaders())
            {
                context.Headers[header.Key] = header.Value;
            }
            foreach (var interceptor in RequestInterceptors)
            {
                interceptor.BeforeExecute(context);
            }

            using var request = new HttpRequestMessage(method, new Uri(BaseAddress, Expand(uri, uriVariables ?? new object[0])));
            if (method != System.Net.Http.HttpMethod.Get)
            {
                request.Content = converter.Write(body);
            }
            foreach (var header in context.Headers)
            {
                if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value))
                {
                    request.Content?.Headers.Remove(header.Key);
                    request.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            int? timeout = RequestFactory?.Timeout;
            using var cancel = timeout > 0 ? new CancellationTokenSource(timeout.Value) : new CancellationTokenSource();
            using var response = Client.Send(request, cancel.Token);
            string text;
            using (var reader = new StreamReader(response.Content.ReadAsStream(cancel.Token)))
            {
                text = reader.ReadToEnd();
            }
            if (!response.IsSuccessStatusCode)
            {
                // Any status that is not a success throws HttpStatusException with the reply's
                // text. Spring.Rest instead throws HttpClientErrorException or
                // HttpServerErrorException.
                throw new HttpStatusException(response.StatusCode, text);
            }
            return (T)converter.Read(typeof(T), text);
        }

        private class RequestContext : IClientHttpRequestContext
        {
            public HttpHeaders Headers { get; } = new HttpHeaders();
        }
    }

    /// <summary>
    /// A reply whose status is not a success: the status and the reply's text.
    /// </summary>
    public class HttpStatusException : Exception
    {
        public HttpStatusException(HttpStatusCode statusCode, string body)
            : base((int)statusCode + " " + statusCode + ": " + body)
        {
            StatusCode = statusCode;
            Body = body;
        }

        public HttpStatusCode StatusCode { get; }
        public string Body { get; }
    }
}
