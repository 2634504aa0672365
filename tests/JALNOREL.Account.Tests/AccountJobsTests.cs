/*
 * Runs the account client against the service that the ServiceTest base sets up. Each fact gets an
 * AccountClientService through Client<T>() and creates accounts with the statically imported
 * NewAccount. It then checks lookups, sign-in, sale impersonation tickets and employee queries
 * against the ids that AddOrUpdate returned. SignIn and EmployeeLookups also rest on the numbering
 * the service hands out. SignIn needs each fact to start with no accounts, so that the second
 * account created gets id 2.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using JALNOREL.Account.Client.Clients;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using Xunit;
using static JALNOREL.Account.Tests.RequestTests;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// Accounts, sign-in, sale impersonation tickets and employee lookups.
    /// </summary>
    public class AccountJobsTests : ServiceTest
    {
        /// <summary>
        /// Every lookup style (phone, ID card, number, name filter, id list, quick search) is
        /// expected to resolve to the same ids that AddOrUpdate returned.
        /// </summary>
        [Fact]
        public void Accounts()
        {
            var accounts = Client<AccountClientService>();
            int li = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            int han = accounts.AddOrUpdate(NewAccount("Han", "13800000002")).Id;
            accounts.CreateSaleImpersonationTicket(new SaleImpersonationTicketCreatePostDto { TargetUserId = li, OperatorUserId = han, Reason = "check orders" }, "issuer-1");

            Assert.Equal("Li", accounts.Get(li).RealName);
            Assert.Equal(han, accounts.GetAccountByPhone("13800000002").Id);
            // NewAccount builds the IDCard as a fixed prefix plus the phone, so Han's ID card is
            // known from his phone; Staff is passed as the account type to match against.
            Assert.Equal(han, accounts.CheckIDCard("110101199013800000002", AccountTypeDto.Staff).Id);
            // GetByNumber is addressed with the id in text form, so the test expects an account's
            // number to equal its id.
            Assert.Equal(han, accounts.GetByNumber(han.ToString()).Id);
            // NewAccount makes every account female, so filtering by sex alone returns both
            // accounts, and the test expects them in creation order.
            Assert.Equal(new[] { li, han }, accounts.GetList(null, null, UserSexDto.Female, null, 1, 10).Items.Select(a => a.Id));
            // The first argument acts as a partial name filter: "Ha" matches Han but not Li.
            Assert.Equal(han, Assert.Single(accounts.GetList("Ha", null, null, null, 1, 10).Items).Id);
            Assert.Equal(han, Assert.Single(accounts.GetListById(new AccountByIdsQueryDto { Ids = new[] { han } }).Items).Id);
            Assert.Equal(li, Assert.Single(accounts.QuickSearchAccount("Li", null, null).Items).Id);
            // ChangePassword names the account by Number (the id text) and echoes back that
            // account's id.
            Assert.Equal(han, accounts.ChangePassword(new AccountChangePasswordPostDto { Number = han.ToString(), OldPass = "old", NewPass = "new" }).Id);

            Assert.Equal(han, accounts.UpdateICON(new AccountUpdateICONPostDto { Number = han.ToString(), ICON = "han.png" }).Id);
            Assert.Equal("han.png", accounts.Get(han).ICON);
            // The icon update touches only the account it names, so Li's icon stays null.
            Assert.Null(accounts.Get(li).ICON);
        }

        /// <summary>
        /// Login is expected to return id 0, not throw, while no account exists. The same login
        /// object then matches Han after he is created as the second account.
        /// </summary>
        [Fact]
        public void SignIn()
        {
            var accounts = Client<AccountClientService>();
            var login = new AccountLoginPostDto { Number = "2", Pass = "secret", IP = "127.0.0.1" };
            var wechat = new AccountLoginByWorkWechatUserIdPostDto { WorkWechatUserId = "wx-li" };
            Assert.Equal(0, accounts.Login(login).Id);

            int li = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            int han = accounts.AddOrUpdate(NewAccount("Han", "13800000002")).Id;
            // Pins Han's id to 2, which is what makes the unchanged login Number now point at him.
            Assert.Equal(han.ToString(), login.Number);
            Assert.Equal(han, accounts.Login(login).Id);
            // NewAccount sets no WeChat user id, yet the test expects "wx-li" to resolve to Li.
            Assert.Equal(li, accounts.LoginByWorkWechatUserId(wechat).Id);
        }

        /// <summary>
        /// A ticket is created for target 7 and returned as text in Data. Consuming it gives back
        /// the target user and reason that were stored. An unknown ticket is refused through
        /// Success being false, while a blank issuer is refused with an HTTP error instead.
        /// </summary>
        [Fact]
        public void SaleImpersonationTickets()
        {
            var accounts = Client<AccountClientService>();
            var request = new SaleImpersonationTicketCreatePostDto { TargetUserId = 7, OperatorUserId = 3, OperatorIp = "127.0.0.1", Reason = "check order" };
            var ticket = accounts.CreateSaleImpersonationTicket(request, "issuer-1");
            Assert.True(ticket.Success);

            var context = accounts.ConsumeSaleImpersonationTicket(new SaleImpersonationTicketConsumePostDto { Ticket = ticket.Data, ConsumerIp = "127.0.0.2" });
            Assert.True(context.Success);
            Assert.Equal(7, context.Data.TargetUserId);
            Assert.Equal("check order", context.Data.Reason);
            // Consuming an unknown ticket is a soft failure reported in Success, not an exception.
            Assert.False(accounts.ConsumeSaleImpersonationTicket(new SaleImpersonationTicketConsumePostDto { Ticket = "99" }).Success);

            // A blank issuer (second argument) makes the service answer 403, which surfaces as
            // HttpStatusException.
            var refused = Assert.Throws<HttpStatusException>(() => accounts.CreateSaleImpersonationTicket(request, ""));
            Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
        }

        [Fact]
        public void EmployeeLookups()
        {
            var accounts = Client<AccountClientService>();
            int li = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            int han = accounts.AddOrUpdate(NewAccount("Han", "13800000002")).Id;
            // int.Parse throws if Data is not numeric, so this line also requires ticket text to
            // be a plain integer.
            int ticket = int.Parse(accounts.CreateSaleImpersonationTicket(new SaleImpersonationTicketCreatePostDto { TargetUserId = li, OperatorUserId = han, Reason = "check orders" }, "issuer-1").Data);

            // The ticket number is sent alongside Han's id, and the test expects only Han's name
            // back.
            var byIds = accounts.GetEmployeeListByIds(new AccountByIdsQueryDto { Ids = new[] { han, ticket } });
            Assert.True(byIds.Success);
            Assert.Equal(new[] { "Han" }, byIds.Data.Select(e => e.RealName));
            // Employees are looked up by number, here Li's id in text form.
            var byNumbers = accounts.GetEmployeeListByNumbers(new AccountByNumbersQueryDto { Numbers = new List<string> { li.ToString() } });
            Assert.Equal(new[] { "Li" }, byNumbers.Data.Select(e => e.RealName));
        }
    }
}
