// The library's example: adds two accounts and a department through the clients, reads them back
// and shows the service refusing an account with no name.
// Usage: dotnet run --project example -- http://127.0.0.1:5080/ demo-key
using System;
using JALNOREL.Account.Client.Clients;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;

namespace JALNOREL.Account.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Both the service address and the key are required; a shorter command line exits with
            // code 2 before any request is sent.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example <service url> <key>");
                return 2;
            }
            // All three clients share this one template, so every request goes to the address in
            // args[0], and all three carry the same component, version and key settings.
            var template = new RestTemplate(args[0]);
            var accounts = new AccountClientService { HttpClient = template, ComponentName = "account", Version = "v1", APIAuthKey = args[1] };
            var departments = new DepartmentClientService { HttpClient = template, ComponentName = "account", Version = "v1", APIAuthKey = args[1] };
            var staffDepartments = new DepartmentExtendStaffClientService { HttpClient = template, ComponentName = "account", Version = "v1", APIAuthKey = args[1] };

            // The Ids returned here are used later: li becomes the department's operator and is
            // read back by Id, and han's phone is looked up by number.
            int li = accounts.AddOrUpdate(NewAccount("Li Lei", "13800000001")).Id;
            int han = accounts.AddOrUpdate(NewAccount("Han Meimei", "13800000002")).Id;
            Console.WriteLine($"Added accounts {li} and {han}");

            int sales = staffDepartments.AddOrUpdate(new DepartmentExtendStaffPostDto
            {
                Name = "Sales",
                RoleToSale = GeneralBooleanDto.Yes,
                Status = GeneralStatusDto.Normal,
                OperatorId = li,
                Operator = "Li Lei",
            }).Id;
            // The department is written through the staff-department client but read back through
            // the plain department client, using the Id that the write returned.
            DepartmentDto department = departments.Get(sales);
            Console.WriteLine($"Added department {department.Id}: {department.Name} ({department.StatusDis})");

            AccountDto byId = accounts.Get(li);
            Console.WriteLine($"Account {byId.Id}: {byId.RealName}, {byId.Phone}");
            AccountDto byPhone = accounts.GetAccountByPhone("13800000002");
            Console.WriteLine($"Account by phone 13800000002: {byPhone.Id} {byPhone.RealName}");

            // With null filters and page 1 of size 20, Items holds at most 20 accounts, while
            // TotalCount counts every account that matches.
            PagedList<AccountDto> list = accounts.GetList(null, null, null, null, 1, 20);
            Console.WriteLine($"Accounts ({list.TotalCount}):");
            foreach (var account in list.Items)
            {
                Console.WriteLine($"  {account.Id} {account.RealName} {account.Phone}");
            }

            try
            {
                // An account with a null name is expected to be refused. A refusal is a
                // non-success status, which the template raises as HttpStatusException.
                accounts.AddOrUpdate(NewAccount(null, "13800000003"));
            }
            catch (HttpStatusException e)
            {
                Console.WriteLine($"Account with no name refused: {(int)e.StatusCode} {e.Body}");
            }
            return 0;
        }

        private static AccountPostDto NewAccount(string name, string phone)
        {
            // The ID card number ends with the phone's digits from index 7 onward, so
            // "13800000001" gives "110101199001010001". The phone must have at least seven
            // characters.
            return new AccountPostDto { RealName = name, Sex = UserSexDto.Female, IDCard = "11010119900101" + phone.Substring(7), Phone = phone, OperatorId = 1, Operator = "admin" };
        }
    }
}
