/*
 * Exercises the outbound-call, agent, application-form and company clients against the server that
 * the ServiceTest constructor starts. xUnit builds a new class instance for each test, so each
 * test gets a fresh server, and Assert.Single and count checks see only the records that test
 * created. Every test follows the same order: create records, keep the returned Id or Data, then
 * read them back through get, search and lookup calls and compare against those ids.
 */
using System.Linq;
using JALNOREL.Account.Client.Clients;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;
using Xunit;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// AI outbound calls and agent seats, agents, application forms and companies.
    /// </summary>
    public class ServiceJobsTests : ServiceTest
    {
        [Fact]
        public void OutboundCallsAndAgentSeats()
        {
            // Client<T> binds the client to this test's RestTemplate with the default key.
            var calls = Client<AIOutCallAPIClientService>();
            // Seat A is created through AddAgent and seat B through AddOrUpdateAgentAccount, and
            // both are read back through the same account queries, so both creation paths are
            // expected to store a seat the same way.
            int seatA = calls.AddAgent(new AgentAccountPostDto { AgentId = 7, AgentNumber = "8001", AgentName = "Seat A" }).Id;
            int seatB = calls.AddOrUpdateAgentAccount(new AgentAccountPostDto { AgentId = 8, AgentNumber = "8002", AgentName = "Seat B" }).Id;
            // The call uses AgentId 9, which no seat has, so the lookups by 9 below can only match
            // the call's own AgentId field.
            int call = calls.AddOrUpdate(new AgentCallPostDto { AgentId = 9, NumberPhone = "13900000000", CallId = "c-1" }).Id;

            Assert.Equal("Seat A", calls.GetAgentAccountById(seatA).Data.AgentName);
            // GetAgentAccountByAgentId looks up by the AgentId field (8), not by the record Id.
            Assert.Equal(seatB, calls.GetAgentAccountByAgentId(8).Data.Id);
            // Filtering on "8002" must keep seat B and drop seat A ("8001"), which shows the
            // filter narrows the list.
            var seats = calls.GetListBySearchAgentAccount(new AgentAccountSearchDto { AgentNumber = "8002" }).Items.Select(s => s.Id);
            Assert.Contains(seatB, seats);
            Assert.DoesNotContain(seatA, seats);
            Assert.Equal("c-1", calls.Get(call).Data.CallId);
            // Only one call exists, so the search by AgentId 9 must return exactly one item.
            Assert.Equal(call, Assert.Single(calls.GetListBySearch(new AgentCallSearchDto { AgentId = 9 }).Items).Id);
            Assert.Equal(call, calls.AgentOutCallListQueryRes(9).Id);
            // The expected Id is seat B's record Id, so the response carries the seat registered
            // for agent 8 rather than a new call record.
            Assert.Equal(seatB, calls.AgentCustomerOutCall(new AIAgentCustomerOutCallPostDto { AgentId = 8, CallType = 1, NumberPhone = "13900000001" }).Id);
        }

        /// <summary>
        /// IDCard and WeAppOpenId are built from the phone, so each agent gets distinct values, and
        /// Login relies on the "open-" + phone pattern.
        /// </summary>
        private static AgentInfoPostDto NewAgent(string name, string phone, int departmentId)
        {
            return new AgentInfoPostDto { RealName = name, IDCard = "3201" + phone, Phone = phone, DepartmentId = departmentId, WeAppOpenId = "open-" + phone, Operator = "admin", AddUser = "admin" };
        }

        [Fact]
        public void Agents()
        {
            var agents = Client<AgentInfoClientService>();
            int zhou = agents.AddOrUpdate(NewAgent("Zhou", "13700000001", 3)).Data;
            int wu = agents.AddOrUpdate(NewAgent("Wu", "13700000002", 4)).Data;

            Assert.Equal("Zhou", agents.Get(zhou).Data.RealName);
            // Department 4 is the second argument, and page 1 and size 10 are the last two; only
            // Wu is in department 4.
            Assert.Equal(wu, Assert.Single(agents.GetList(null, 4, 1, 10).Items).Id);
            Assert.True(agents.IsCheckMobile("13700000001").Data);
            Assert.False(agents.IsCheckMobile("13700009999").Data);
            // Login passes only when the open id and phone belong to the same agent; the next line
            // pairs Zhou's open id with Wu's phone and expects false.
            Assert.True(agents.Login("open-13700000002", "13700000002").Data);
            Assert.False(agents.Login("open-13700000001", "13700000002").Data);
            Assert.Equal(wu, agents.GetObjectByPhone("13700000002").Data.Id);
        }

        /// <summary>
        /// IDCard is "3201" + name, so forms made with different names stay distinct.
        /// </summary>
        private static ApplicationFormPostDto NewForm(string name)
        {
            return new ApplicationFormPostDto
            {
                RealName = name, Post = "Sales", Nation = "Han", JG = "Jiangsu", Marriage = "No", School = "No.1", Health = "Good",
                IDCard = "3201" + name, LiveAddress = "Nanjing", HJAddress = "Nanjing", ContactName = "Mother", ContactRelation = "Parent",
                ContactPhone = "13600000000", EducationSchool = "No.1 High School", Work = "None", Family = "Three",
            };
        }

        [Fact]
        public void ApplicationForms()
        {
            var forms = Client<ApplicationFormClientService>();
            int sun = forms.AddOrUpdate(NewForm("Sun")).Data;
            // The result is ignored; this form exists so the Join status filter below has a record
            // to exclude.
            forms.AddOrUpdate(NewForm("Qian"));

            var status = new ApplicationFormUpdateStatusPostDto { Id = sun, Status = ApplicationFormStatusDto.Join, OpUser = "hr", Note = "hired" };
            // UpdateStatus returns the updated form's Id in Data.
            Assert.Equal(sun, forms.UpdateStatus(status).Data);
            var form = forms.Get(sun).Data;
            Assert.Equal(ApplicationFormStatusDto.Join, form.Status);
            Assert.Equal("Sun", form.RealName);
            var joined = forms.GetList(new ApplicationFormGetListPostDto { Status = ApplicationFormStatusDto.Join });
            // Only Sun was moved to Join, so the status filter must return exactly that form.
            Assert.Equal(sun, Assert.Single(joined.Items).Id);
        }

        [Fact]
        public void Companies()
        {
            var companies = Client<CompanyInfoClientService>();
            int east = companies.AddOrUpdate(new CompanyInfoPostDto { Abbreviation = "East", Code = "E01", FullName = "East Trading", FinanceAccountId = 31 }).Id;
            int west = companies.AddOrUpdate(new CompanyInfoPostDto { Abbreviation = "West", Code = "W01", FullName = "West Trading", FinanceAccountId = 32 }).Id;

            Assert.Equal("East Trading", companies.Get(east).Data.FullName);
            Assert.Equal(west, Assert.Single(companies.GetList(new CompanyInfoSearchDto { Code = "W01" }).Items).Id);
            // An empty search has no filter, so both companies are expected; Distinct on the Ids
            // ensures they are two different records.
            Assert.Equal(2, companies.GetList(new CompanyInfoSearchDto()).Items.Select(c => c.Id).Distinct().Count());
            // The lookup key is the FinanceAccountId (32), not the company Id.
            Assert.Equal(west, companies.GetCompanyInfoBindFinanceAccountById(32).Data.Id);
        }
    }
}
