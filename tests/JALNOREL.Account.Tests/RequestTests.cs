/*
 * Tests the request plumbing that every client uses. It covers how the path is joined from
 * component, version, prefix and action, and Basic signing with the key. It checks that the
 * ServiceTest base's shared RestTemplate keeps a single interceptor and a 300000 timeout. It also
 * covers filling URL placeholders in order and how failures surface as HttpStatusException or
 * ArgumentNullException. NewAccount here is imported statically by the other test classes.
 */
using System;
using System.Net;
using JALNOREL.Account.Client;
using JALNOREL.Account.Client.Clients;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Http;
using Spring.Http.Client.Interceptor;
using Spring.Rest.Client;
using Xunit;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// Request setup and signing, and the rules every call rests on: path, signing, placeholders
    /// and error paths.
    /// </summary>
    public class RequestTests : ServiceTest
    {
        /// <summary>
        /// Exposes the protected Method so the path a client would call can be read without sending
        /// a request.
        /// </summary>
        private class PathProbe : AccountClientService
        {
            public string PathOf(string action) => Method(action);
        }

        /// <summary>
        /// A bare context holding only headers, enough to run a request interceptor by hand.
        /// </summary>
        private class RequestContext : IClientHttpRequestContext
        {
            public HttpHeaders Headers { get; } = new HttpHeaders();
        }

        /// <summary>
        /// Every account built here is female, and its IDCard is a fixed prefix plus the phone.
        /// Distinct phones therefore give distinct ID cards, and a test can rebuild an ID card from
        /// a phone.
        /// </summary>
        internal static AccountPostDto NewAccount(string name, string phone)
        {
            return new AccountPostDto { RealName = name, Sex = UserSexDto.Female, IDCard = "1101011990" + phone, Phone = phone, OperatorId = 1, Operator = "admin" };
        }

        /// <summary>
        /// Creating several clients, one with the "open" prefix, leaves exactly one interceptor on
        /// the shared template. The timeout stays at 300000 both after SaveDepartmentExtendStaff
        /// and after a later ordinary Get.
        /// </summary>
        [Fact]
        public void RequestsAreSignedAndTimedOnTheSharedTemplate()
        {
            var accounts = Client<AccountClientService>(prefix: "open");
            int id = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            Assert.Equal("Li", accounts.Get(id).RealName);
            Assert.Single(Template.RequestInterceptors);

            Client<DepartmentExtendStaffClientService>().SaveDepartmentExtendStaff(new DepartmentExtendStaffSavePostDto { OpUserName = "admin", OpUserIp = "127.0.0.1" });
            Assert.Equal(300000, Template.RequestFactory.Timeout);
            accounts.Get(id);
            Assert.Equal(300000, Template.RequestFactory.Timeout);
            Assert.Single(Template.RequestInterceptors);
        }

        /// <summary>
        /// A blank part is skipped, so Version " " gives "A/Account/Get?id={id}" with the action
        /// text, placeholder included, appended unchanged. Setting version and prefix gives
        /// "A/v2/open/Account/Get". Dropping the component and using an empty action leaves
        /// "v2/open/Account" with no leading or trailing slash.
        /// </summary>
        [Fact]
        public void PathJoinsTheNonBlankParts()
        {
            var client = new PathProbe { HttpClient = Template, ComponentName = "A", Version = " ", APIAuthKey = Key };
            Assert.Equal("A/Account/Get?id={id}", client.PathOf("Get?id={id}"));
            client.Version = "v2";
            client.ControllerPrix = "open";
            Assert.Equal("A/v2/open/Account/Get", client.PathOf("Get"));
            client.ComponentName = null;
            Assert.Equal("v2/open/Account", client.PathOf(""));
        }

        [Fact]
        public void SigningSendsTheBase64KeyAndAWrongKeyIsRefused()
        {
            var context = new RequestContext();
            context.Headers["Accept"] = "text/plain";
            // The interceptor sends the key as given after "Basic " and overwrites the caller's
            // Accept header with application/json.
            new BasicSigningRequestInterceptor("a2V5").BeforeExecute(context);
            Assert.Equal("Basic a2V5", context.Headers["Authorization"]);
            Assert.Equal("application/json", context.Headers["Accept"]);

            // A client pointed at the same Url with a different key is answered 401.
            var stranger = new AccountClientService { HttpClient = new RestTemplate(Url), APIAuthKey = "wrong-key" };
            var refused = Assert.Throws<HttpStatusException>(() => stranger.Get(1));
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
        }

        /// <summary>
        /// A name with spaces, "&amp;", "#" and non-ASCII text must survive the placeholder intact
        /// and match exactly, while a name that is only part of it finds nothing. The department
        /// list query passes Disabled in its seventh argument, and only the disabled department
        /// comes back.
        /// </summary>
        [Fact]
        public void PlaceholdersAreFilledInOrder()
        {
            var roles = Client<SysMenuRoleClientService>();
            int id = roles.AddOrUpdate(new SysMenuRolePostDto { Name = "销售 & 客服 #1" }).Id;
            roles.AddOrUpdate(new SysMenuRolePostDto { Name = "销售" });
            Assert.Equal(id, roles.IsExistName(0, "销售 & 客服 #1").Id);
            Assert.Equal(0, roles.IsExistName(0, "客服").Id);

            var extend = Client<DepartmentExtendStaffClientService>();
            extend.AddOrUpdate(new DepartmentExtendStaffPostDto { Name = "Open", Operator = "admin" });
            int closed = extend.AddOrUpdate(new DepartmentExtendStaffPostDto { Name = "Closed", Status = GeneralStatusDto.Disabled, Operator = "admin" }).Id;
            var disabled = Client<DepartmentClientService>().GetList(null, null, null, null, null, null, GeneralStatusDto.Disabled, 1, 10);
            Assert.Equal(closed, Assert.Single(disabled.Items).Id);
        }

        /// <summary>
        /// A missing RealName draws a 400, and the server's message text ends up in the exception's
        /// Message. A null id list is rejected with ArgumentNullException for both clients.
        /// </summary>
        [Fact]
        public void ErrorsReachTheCaller()
        {
            var nameless = NewAccount(null, "13800000009");
            var refused = Assert.Throws<HttpStatusException>(() => Client<AccountClientService>().AddOrUpdate(nameless));
            Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
            Assert.Contains("姓名不能为空", refused.Message);

            Assert.Throws<ArgumentNullException>(() => Client<DepartmentClientService>().GetListByIds(null));
            Assert.Throws<ArgumentNullException>(() => Client<SysMenuClientService>().GetListByIds(null));
        }
    }
}
