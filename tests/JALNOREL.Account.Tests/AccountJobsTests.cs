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
    /// Jobs 2 to 5: accounts, sign-in, sale impersonation tickets and employee lookups.
    /// </summary>
    public class AccountJobsTests : ServiceTest
    {
        [Fact]
        public void Accounts()
        {
            var accounts = Client<AccountClientService>();
            int li = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            int han = accounts.AddOrUpdate(NewAccount("Han", "13800000002")).Id;

            Assert.Equal("Li", accounts.Get(li).RealName);
            Assert.Equal(han, accounts.GetAccountByPhone("13800000002").Id);
            Assert.Equal(han, accounts.CheckIDCard("110101199013800000002", AccountTypeDto.Staff).Id);
            Assert.NotNull(accounts.GetByNumber("A01"));
            Assert.Equal(new[] { li, han }, accounts.GetList(null, null, UserSexDto.Female, null, 1, 10).Items.Select(a => a.Id));
            Assert.Equal(2, accounts.GetListById(new AccountByIdsQueryDto { Ids = new[] { li, han } }).TotalCount);
            Assert.Equal(2, accounts.QuickSearchAccount("Li", null, null).Items.Count);
            Assert.Equal(li, accounts.ChangePassword(new AccountChangePasswordPostDto { Number = "A01", OldPass = "old", NewPass = "new" }).Id);

            int icon = accounts.UpdateICON(new AccountUpdateICONPostDto { Number = "A01", ICON = "li.png" }).Id;
            Assert.Equal("li.png", accounts.Get(icon).ICON);
        }

        [Fact]
        public void SignIn()
        {
            var accounts = Client<AccountClientService>();
            var login = new AccountLoginPostDto { Number = "A01", Pass = "secret", IP = "127.0.0.1" };
            var wechat = new AccountLoginByWorkWechatUserIdPostDto { WorkWechatUserId = "wx-li" };
            Assert.Equal(0, accounts.Login(login).Id);

            int li = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            Assert.Equal(li, accounts.Login(login).Id);
            Assert.Equal(li, accounts.LoginByWorkWechatUserId(wechat).Id);
        }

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
            Assert.False(accounts.ConsumeSaleImpersonationTicket(new SaleImpersonationTicketConsumePostDto { Ticket = "99" }).Success);

            var refused = Assert.Throws<HttpStatusException>(() => accounts.CreateSaleImpersonationTicket(request, ""));
            Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
        }

        [Fact]
        public void EmployeeLookups()
        {
            var accounts = Client<AccountClientService>();
            int li = accounts.AddOrUpdate(NewAccount("Li", "13800000001")).Id;
            int han = accounts.AddOrUpdate(NewAccount("Han", "13800000002")).Id;

            var byIds = accounts.GetEmployeeListByIds(new AccountByIdsQueryDto { Ids = new[] { li, han } });
            Assert.True(byIds.Success);
            Assert.Equal(new[] { "Li", "Han" }, byIds.Data.Select(e => e.RealName));
            var byNumbers = accounts.GetEmployeeListByNumbers(new AccountByNumbersQueryDto { Numbers = new List<string> { "A01", "A02" } });
            Assert.Equal(2, byNumbers.Data.Count);
        }
    }
}
