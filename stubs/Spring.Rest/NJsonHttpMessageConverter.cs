// Stand-in for the Spring.NET REST client (Spring.Rest): the JSON converter, on Newtonsoft.Json.
using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Spring.Http.Converters.Json
{
    /// <summary>
    /// Writes request bodies and reads replies as application/json.
    /// </summary>
    public class NJsonHttpMessageConverter
    {
        public HttpContent Write(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        public object Read(Type type, string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : JsonConvert.DeserializeObject(text, type);
        }
    }
}
