/*
 * Drives the department clients through one shared set of department records. A department created
 * with DepartmentExtendStaffClientService is read back through DepartmentClientService under the
 * same id, and a rename saved through the staff extension shows up there too. Further facts cover
 * union and agent extensions and the four link clients, which attach companies, logistics,
 * products and receipt accounts to department ids. Counts such as GetAllList returning 2 assume
 * each fact starts with no departments.
 */
using System.Collections.Generic;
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
    /// Departments, department extensions and department links.
    /// </summary>
    public class DepartmentJobsTests : ServiceTest
    {
        /// <summary>
        /// Creates a staff-extension department with the supply-chain role always Yes and operator
        /// "admin", and returns the id that the other department clients then accept.
        /// </summary>
        private int AddStaffDepartment(string name, int? leaderId, GeneralBooleanDto roleToSale)
        {
            return Client<DepartmentExtendStaffClientService>().AddOrUpdate(new DepartmentExtendStaffPostDto
            {
                Name = name, LeaderId = leaderId, RoleToSale = roleToSale, RoleToSupplyChain = GeneralBooleanDto.Yes, Operator = "admin",
            }).Id;
        }

        [Fact]
        public void Departments()
        {
            // Distinct leaders 11 and 12 let GetByLeader tell the two departments apart.
            int sales = AddStaffDepartment("Sales", 11, GeneralBooleanDto.Yes);
            int support = AddStaffDepartment("Support", 12, GeneralBooleanDto.No);
            var departments = Client<DepartmentClientService>();

            Assert.Equal("Sales", departments.Get(sales).Name);
            Assert.Equal(support, departments.GetByLeader(12).Id);
            // The name fragment "Sal" together with RoleToSale Yes narrows the list to Sales; the
            // search DTO's role filter alone does the same.
            Assert.Equal(sales, Assert.Single(departments.GetList("Sal", null, null, GeneralBooleanDto.Yes, null, null, null, 1, 10).Items).Id);
            Assert.Equal(sales, Assert.Single(departments.GetListBySearch(new DepartmentSearchDto { RoleToSale = GeneralBooleanDto.Yes }).Items).Id);
            // Both departments are counted, so the test expects no departments besides these two.
            Assert.Equal(2, departments.GetAllList().TotalCount);
            Assert.Equal(2, departments.GetListByIncomeExpenses().Items.Count);
            Assert.Equal(support, Assert.Single(departments.GetListByIds(new[] { support }).Items).Id);
            Assert.NotNull(departments.GetFinanceAccountDetailDepartment(support));
            Assert.True(departments.RefreshDepartmentSecondLevelCache().Success);
            // Looking up from Sales, the test expects Sales and then Support in the returned list.
            Assert.Equal(new[] { "Sales", "Support" }, departments.GetDepartmentChildsWithLevelAndPath(sales).Data.Select(d => d.Name));
        }

        [Fact]
        public void DepartmentExtensions()
        {
            var unions = Client<DepartmentExtendUnionClientService>();
            // ParentId 0 with a non-blank prefix is the case that earns the "[K1]" prefix in
            // UnionName. SettlementType Branch is what the branch-id list below filters on.
            int east = unions.AddOrUpdate(new DepartmentExtendUnionPostDto { Name = "East", ParentId = 0, KFPrefix = "K1", LeaderId = 21, SettlementType = SettlementTypeDto.Branch, Operator = "admin" }).Id;
            Assert.Equal("[K1]East", unions.Get(east).UnionName);
            Assert.Equal(east, unions.GetObjectByLeader(21).Id);
            Assert.Equal(east, unions.CheckKFPrefix("K1", 0).Id);
            Assert.Equal(east, Assert.Single(unions.GetList(null, null, null, null, null, 1, 10).Items).Id);
            // East appears in the independent customer pool list and as the only branch settlement
            // id.
            Assert.Equal(east, Assert.Single(unions.GetIndependentCustomerPoolList().Items).Id);
            Assert.Equal(east, Assert.Single(unions.GetSettlementTypeBranchUnionDepartmentIds().Data));

            var staff = Client<DepartmentExtendStaffClientService>();
            int sales = AddStaffDepartment("Sales", 11, GeneralBooleanDto.Yes);
            Assert.Equal("Sales", staff.Get(sales).Name);
            Assert.Equal(sales, staff.GetObjectByLeader(11).Id);
            Assert.Equal(sales, staff.GetMyRoleToSupplyChainDepartment(sales).Id);
            Assert.Contains(sales, staff.GetRoleToSupplyChainList().Items.Select(d => d.Id));
            // The staff-extension list returns both East (made through the union client) and
            // Sales, so it spans departments created through either extension client.
            Assert.Equal(new[] { east, sales }, staff.GetList(null, null, null, null, null, 1, 10).Items.Select(d => d.Id));

            var agents = Client<DepartmentExtendAgentClientService>();
            // The agent client returns the new id in Data, not Id, unlike the other extension
            // clients.
            int agency = agents.AddOrUpdate(new DepartmentExtendAgentPostDto { Name = "Agency", IdentityNo = "11010119900307123X", IdentityPhoto = "id.png", Address = "Nanjing" }).Data;
            Assert.Equal("11010119900307123X", agents.Get(agency).Data.IdentityNo);
            Assert.Contains(agency, agents.GetList("Agency", 1, 10).Items.Select(d => d.Id));
            var renamed = new DepartmentExtendStaffPostDto { Id = sales, Name = "Sales East", RoleToSupplyChain = GeneralBooleanDto.Yes, Operator = "admin" };
            // The save wrapper carries the entity, a sync-to-children flag and the operator's name
            // and IP.
            var save = new DepartmentExtendStaffSavePostDto { Entity = renamed, SyncProductToChild = true, OpUserName = "admin", OpUserIp = "127.0.0.1" };
            Assert.Equal(sales, staff.SaveDepartmentExtendStaff(save).Id);
            // The rename is read back through DepartmentClientService, which confirms both clients
            // work on the same record.
            Assert.Equal("Sales East", Client<DepartmentClientService>().Get(sales).Name);
            // West has no SettlementType set and is still found by its leader and its prefix.
            int west = unions.AddOrUpdate(new DepartmentExtendUnionPostDto { Name = "West", ParentId = 0, KFPrefix = "W1", LeaderId = 22, Operator = "admin" }).Id;
            Assert.Equal(west, unions.GetObjectByLeader(22).Id);
            Assert.Equal(west, unions.CheckKFPrefix("W1", 0).Id);
        }

        /// <summary>
        /// Department 2 appears in both company batches, so looking it up returns both link ids in
        /// creation order. The pair (2, 6) picks out the second batch alone.
        /// </summary>
        [Fact]
        public void DepartmentLinks()
        {
            var companies = Client<DepartmentLinkCompanyInfoClientService>();
            int link = companies.BatchAdd(new DepartmentLinkCompanyInfoSavePostDto { DepartmentIdList = new List<int> { 1, 2 }, LinkCompanyIdList = new List<int> { 5 } }).Id;
            int other = companies.BatchAdd(new DepartmentLinkCompanyInfoSavePostDto { DepartmentIdList = new List<int> { 2, 3 }, LinkCompanyIdList = new List<int> { 6 } }).Id;
            Assert.Equal(link, Assert.Single(companies.GetObjectListByDepartmentId(1).Data).Id);
            Assert.Equal(new[] { link, other }, companies.GetObjectListByDepartmentId(2).Data.Select(l => l.Id));
            Assert.Equal(other, companies.GetByDepartmentIdAndCompanyId(2, 6).Data.Id);

            var logistics = Client<DepartmentLinkLogisticsClientService>();
            // Each link batch maps ids to names for a list of departments. A batch for department
            // 1 is added first so the lookup for department 2 shows that results are filtered by
            // department.
            logistics.BatchAdd(new DepartmentLinkLogisticsBatchAddDto { departmentIdList = new List<int> { 1 }, logisticsList = new Dictionary<int, string> { [3] = "SF" } });
            int ems = logistics.BatchAdd(new DepartmentLinkLogisticsBatchAddDto { departmentIdList = new List<int> { 2 }, logisticsList = new Dictionary<int, string> { [4] = "EMS" } }).Id;
            Assert.Equal(ems, Assert.Single(logistics.GetObjectListByDepartmentId(2)).Id);

            var products = Client<DepartmentLinkProductClientService>();
            products.BatchAdd(new DepartmentLinkProductBatchAddDto { departmentIdList = new List<int> { 1 }, productSalesList = new Dictionary<int, string> { [8] = "Tea" } });
            int coffee = products.BatchAdd(new DepartmentLinkProductBatchAddDto { departmentIdList = new List<int> { 2 }, productSalesList = new Dictionary<int, string> { [9] = "Coffee" } }).Id;
            Assert.Equal(coffee, Assert.Single(products.GetObjectListByDepartmentId(2)).Id);

            var receipts = Client<DepartmentLinkReceiptAccountClientService>();
            receipts.BatchAdd(new DepartmentLinkReceiptAccountBatchAddDto { departmentIdList = new List<int> { 1 }, financeAccountList = new Dictionary<int, string> { [9] = "Bank" } });
            int cash = receipts.BatchAdd(new DepartmentLinkReceiptAccountBatchAddDto { departmentIdList = new List<int> { 2 }, financeAccountList = new Dictionary<int, string> { [10] = "Cash" } }).Id;
            Assert.Equal(cash, Assert.Single(receipts.GetObjectListByDepartmentId(2)).Id);
        }
    }
}
