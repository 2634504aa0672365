// Stand-in of the JALNOREL Account API service, which does not exist here: a plain in-memory
// service that lets the client library run end to end. Every reply is computed from what it is
// sent. Routes and reply types come from the client classes of JALNOREL.Account.Client by
// reflection; posted bodies are checked with the Contract's DataAnnotations attributes.
// The DepartmentExtend* controllers keep their departments with the Department controller, as one
// department table, so DepartmentClientService reads them. Accounts, staff and union members (and
// whatever AddOrUpdate, Update or Join keeps without a Number) are numbered with their Id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using JALNOREL.Account.Client;
using JALNOREL.Account.Contract;
using JALNOREL.Utility.Domain;
using JALNOREL.Utility.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JALNOREL.Account.StandIn
{
    public sealed class AccountApiServer : IDisposable
    {
        private static readonly string[] KeepingActions = { "AddOrUpdate", "Add", "Update", "Save", "Join", "BatchAdd", "Create", "OrderGrossMarginCommissionModeSetting" };
        private static readonly string[] NumberingActions = { "AddOrUpdate", "Update", "Join" };
        private static readonly string[] IdLists = { "Ids", "IdList", "StaffIds" };
        // Values that name a field of another name in the records that lack their own.
        private static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Ticket"] = "Id", ["unionInfoId"] = "StaffId", ["firstDepartmentId"] = "UseDepartmentId", ["roleId"] = "UserRoleId",
            ["PromotionChannelTypeDto"] = "PromotionChannelType", ["UserRoleId"] = "UserRole", ["prefix"] = "KFPrefix",
        };
        private static readonly JsonSerializer Reader = JsonSerializer.Create(new JsonSerializerSettings { Error = (sender, e) => e.ErrorContext.Handled = true });

        private readonly HttpListener listener = new HttpListener();
        private readonly string authorization;
        private readonly Dictionary<string, Type> clients;
        private readonly Dictionary<string, List<JObject>> records = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);

        public AccountApiServer(string url, string key)
        {
            listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            authorization = "Basic " + Encrypt.Base64Encrypt(key);
            clients = typeof(AccountBaseRestClient).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(AccountBaseRestClient)) && !t.IsAbstract)
                .ToDictionary(t => (string)t.GetProperty("Controller", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Activator.CreateInstance(t)),
                    StringComparer.OrdinalIgnoreCase);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                var (status, reply) = Answer(context.Request);
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private (int, string) Answer(HttpListenerRequest request)
        {
            if (request.Headers["Authorization"] != authorization)
            {
                return (401, "Authorization is missing or wrong.");
            }
            var parts = request.RawUrl.Split('?', 2);
            var segments = parts[0].Split('/', StringSplitOptions.RemoveEmptyEntries);
            bool post = request.HttpMethod == "POST";
            if (segments.Length < 2 || !clients.TryGetValue(segments[^2], out var client))
            {
                return (404, "No such controller.");
            }
            string action = segments[^1];
            var method = client.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m.Name.Equals(action, StringComparison.OrdinalIgnoreCase))
                .OrderBy(m => IsContract(m.GetParameters().FirstOrDefault()?.ParameterType) == post ? 0 : 1)
                .FirstOrDefault();
            if (method == null)
            {
                return (404, "No such action.");
            }

            string body = post ? new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd() : null;
            var bodyType = method.GetParameters().FirstOrDefault()?.ParameterType;
            if (post && IsContract(bodyType))
            {
                var dto = JsonConvert.DeserializeObject(body, bodyType);
                var errors = new List<ValidationResult>();
                if (dto == null)
                {
                    return (400, "A body is required.");
                }
                if (!Validator.TryValidateObject(dto, new ValidationContext(dto), errors, true))
                {
                    return (400, string.Join("; ", errors.Select(e => e.ErrorMessage)));
                }
            }
            if (action == "CreateSaleImpersonationTicket" && string.IsNullOrEmpty(request.Headers["X-JALNOREL-Impersonation-Issuer"]))
            {
                return (403, "The impersonation issuer is missing.");
            }

            string controller = segments[^2].StartsWith("DepartmentExtend", StringComparison.OrdinalIgnoreCase) ? "Department" : segments[^2];
            lock (records)
            {
                if (!records.TryGetValue(controller, out var store))
                {
                    records[controller] = store = new List<JObject>();
                }
                var posted = post ? JToken.Parse(body) : null;
                JObject kept = null;
                List<JObject> found;
                if (action.Equals("SetAgent", StringComparison.OrdinalIgnoreCase))
                {
                    found = store.Where(r => IdOf(r) == posted.Value<int>("StaffId")).ToList();
                    found.ForEach(r => r["AgentId"] = posted["AgentId"]);
                }
                else if (posted is JObject record && KeepingActions.Any(a => action.StartsWith(a, StringComparison.OrdinalIgnoreCase))
                    && !action.EndsWith("Approval", StringComparison.OrdinalIgnoreCase))
                {
                    // AddList keeps each object of its list; a commission mode replaces its department's.
                    var entities = action.Equals("AddList", StringComparison.OrdinalIgnoreCase) ? record.GetValue("list", StringComparison.OrdinalIgnoreCase).OfType<JObject>()
                        : new[] { record.GetValue("Entity", StringComparison.OrdinalIgnoreCase) as JObject ?? record };
                    string key = action.Equals("OrderGrossMarginCommissionModeSetting", StringComparison.OrdinalIgnoreCase) ? "UseDepartmentId" : "Number";
                    found = entities.Select(e => Keep(store, e, NumberingActions.Contains(action, StringComparer.OrdinalIgnoreCase), key)).ToList();
                    kept = found.FirstOrDefault();
                }
                else
                {
                    var query = HttpUtility.ParseQueryString(parts.Length > 1 ? parts[1] : string.Empty);
                    var filters = new List<(string Name, string[] Values, bool Strict)>();
                    void Add(string name, string value, bool strict = false)
                    {
                        if (!string.IsNullOrEmpty(value) && value != "0")
                        {
                            filters.Add((name, new[] { value }, strict));
                        }
                    }
                    if (posted is JArray list)
                    {
                        filters.Add((ListField(method.GetParameters()[0].Name), list.Select(Text).ToArray(), true));
                    }
                    foreach (var property in (posted as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                    {
                        if (property.Value is JArray values && values.All(IsPlain))
                        {
                            filters.Add((ListField(property.Name), values.Select(Text).ToArray(), true));
                        }
                        else if (IsPlain(property.Value))
                        {
                            Add(property.Name, Text(property.Value));
                        }
                    }
                    // A query value that names a field some record holds selects only the records that hold it.
                    foreach (var key in post ? new string[0] : query.AllKeys.Where(k => k != null))
                    {
                        Add(key, query[key], store.Any(r => Field(r, Key(r, key)) != null));
                    }
                    // A Delete action removes the records whose fields all its values name and match.
                    bool delete = action.StartsWith("Delete", StringComparison.OrdinalIgnoreCase);
                    found = store.Where(r => (!delete || filters.Count > 0) && Matches(r, filters, delete)).ToList();
                    // Where some records share a field other than Id with the reply's type, only
                    // those make the reply, so records of another kind in the store stay out.
                    var reply = method.ReturnType;
                    while (reply.IsGenericType)
                    {
                        reply = reply.GetGenericArguments()[0];
                    }
                    var fields = reply.GetProperties().Select(p => p.Name).Where(n => n != "Id").ToList();
                    // A field named as one of them plus Id (UserRoleId for UserRole) is shared too.
                    bool Shares(JObject r) => r.Properties().Any(p => fields.Contains(p.Name, StringComparer.OrdinalIgnoreCase)
                        || p.Name.EndsWith("Id") && fields.Contains(p.Name[..^2], StringComparer.OrdinalIgnoreCase));
                    if (store.Any(Shares))
                    {
                        found = found.Where(Shares).ToList();
                    }
                    if (delete)
                    {
                        store.RemoveAll(found.Contains);
                    }
                }
                return (200, JsonConvert.SerializeObject(Build(method.ReturnType, kept, found)));
            }
        }

        private static bool IsContract(Type type)
        {
            return type != null && type.Assembly == typeof(AccountDto).Assembly;
        }

        /// <summary>
        /// Keeps a posted object: it is merged into the record its Id names, else the one its key
        /// (Number) names; else it is added with the next Id if it has none, and numbered with its
        /// Id when numbering and it has no Number.
        /// </summary>
        private static JObject Keep(List<JObject> store, JObject posted, bool numbering, string key)
        {
            int id = IdOf(posted);
            var number = Field(posted, key);
            var existing = store.FirstOrDefault(r => id != 0 && IdOf(r) == id)
                ?? store.FirstOrDefault(r => number != null && Field(r, key) is JToken other && Text(other) == Text(number));
            if (existing != null)
            {
                existing.Merge(posted, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Merge });
                return existing;
            }
            var kept = (JObject)posted.DeepClone();
            if (id == 0)
            {
                id = store.Count == 0 ? 1 : store.Max(IdOf) + 1;
            }
            var idProperty = kept.Properties().FirstOrDefault(p => p.Name.Equals("Id", StringComparison.OrdinalIgnoreCase));
            kept[idProperty?.Name ?? "Id"] = id;
            if (numbering && number == null)
            {
                kept["Number"] = id.ToString(CultureInfo.InvariantCulture);
            }
            store.Add(kept);
            return kept;
        }

        /// <summary>
        /// A record matches when, for every value or list of values, the field they name holds one
        /// of them, or a list field whose name ends in that name plus List holds one. A keyword
        /// matches a text value that contains it. A field the record lacks or leaves empty is
        /// passed over for a single value, unless strict.
        /// </summary>
        private static bool Matches(JObject record, List<(string Name, string[] Values, bool Strict)> filters, bool strict)
        {
            foreach (var (name, values, strictValue) in filters)
            {
                if (name.Equals("keyword", StringComparison.OrdinalIgnoreCase))
                {
                    if (!record.Properties().Any(p => p.Value.Type == JTokenType.String && ((string)p.Value).Contains(values[0])))
                    {
                        return false;
                    }
                    continue;
                }
                string key = Key(record, name);
                var field = Field(record, key);
                var list = record.Properties().FirstOrDefault(p => p.Value is JArray && p.Name.EndsWith(key + "List", StringComparison.OrdinalIgnoreCase))?.Value;
                if (field != null ? !values.Contains(Text(field)) : list != null ? !list.Any(v => values.Contains(Text(v))) : strict || strictValue)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The name a value takes in the record: its own, else the one the alias table leads to.
        /// </summary>
        private static string Key(JObject record, string name)
        {
            while (Field(record, name) == null && Aliases.TryGetValue(name, out var alias))
            {
                name = alias;
            }
            return name;
        }

        /// <summary>
        /// The field of that name, case ignored, or null where the record lacks it or leaves it empty.
        /// </summary>
        private static JToken Field(JObject record, string name)
        {
            var field = record.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return field == null || field.Type == JTokenType.Null || field.Type == JTokenType.String && (string)field == string.Empty ? null : field;
        }

        /// <summary>
        /// The field a list of values names: Id for the id lists, else the name less List or s.
        /// </summary>
        private static string ListField(string name)
        {
            return IdLists.Contains(name, StringComparer.OrdinalIgnoreCase) ? "Id"
                : name.EndsWith("List", StringComparison.OrdinalIgnoreCase) ? name[..^4]
                : name.EndsWith("s", StringComparison.OrdinalIgnoreCase) ? name[..^1] : name;
        }

        private static bool IsPlain(JToken token)
        {
            return token.Type == JTokenType.String || token.Type == JTokenType.Integer || token.Type == JTokenType.Float;
        }

        private static string Text(JToken token)
        {
            return token is JValue value ? Convert.ToString(value.Value, CultureInfo.InvariantCulture) : token.ToString(Formatting.None);
        }

        private static int IdOf(JObject record)
        {
            var id = record.GetValue("Id", StringComparison.OrdinalIgnoreCase);
            return id != null && id.Type == JTokenType.Integer ? id.Value<int>() : 0;
        }

        /// <summary>
        /// The reply for the client method's return type, from the kept record or the matches.
        /// </summary>
        private static object Build(Type type, JObject kept, List<JObject> found)
        {
            if (type == typeof(EntityDto))
            {
                return new EntityDto { Id = found.Select(IdOf).FirstOrDefault() };
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ResultTDto<>))
            {
                var result = Activator.CreateInstance(type);
                type.GetProperty(nameof(ResultTDto<int>.Success)).SetValue(result, found.Count > 0);
                type.GetProperty(nameof(ResultTDto<int>.Message)).SetValue(result, found.Count > 0 ? null : "No matching record.");
                type.GetProperty(nameof(ResultTDto<int>.Data)).SetValue(result, Build(type.GetGenericArguments()[0], kept, found));
                return result;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(PagedList<>))
            {
                var page = Activator.CreateInstance(type);
                type.GetProperty(nameof(PagedList<int>.Items)).SetValue(page, BuildList(type.GetGenericArguments()[0], found));
                type.GetProperty(nameof(PagedList<int>.TotalCount)).SetValue(page, found.Count);
                return page;
            }
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(IList<>) || type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                return BuildList(type.GetGenericArguments()[0], found);
            }
            if (type == typeof(int))
            {
                return kept != null ? IdOf(kept) : found.Count;
            }
            if (type == typeof(bool))
            {
                return found.Count > 0;
            }
            if (type == typeof(string))
            {
                return kept == null ? null : IdOf(kept).ToString(CultureInfo.InvariantCulture);
            }
            return found.FirstOrDefault()?.ToObject(type, Reader);
        }

        private static IList BuildList(Type element, List<JObject> found)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
            foreach (var record in found)
            {
                list.Add(element.IsPrimitive ? Convert.ChangeType(IdOf(record), element, CultureInfo.InvariantCulture) : record.ToObject(element, Reader));
            }
            return list;
        }
    }
}
