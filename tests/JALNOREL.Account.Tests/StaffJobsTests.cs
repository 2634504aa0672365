/*
 * Exercises the staff and union-info clients against the fresh server that ServiceTest starts for
 * each test. The tests cover staff lookups, the join, approval, department-change, resignation and
 * wage steps, master and apprentice links, and union records. Because each test starts empty,
 * Assert.Single and TotalCount count only what that test created. Ids returned by create calls are
 * reused as staff numbers in string form. Some steps depend on earlier ones, such as a delete
 * before the null read, or a failed approval before the retry with a join date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALNOREL.Account.Client.Clients;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;
using Spring.Rest.Client;
using Xunit;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// Staff records, the staff lifecycle, master and apprentice, and union info.
    /// </summary>
    public class StaffJobsTests : ServiceTest
    {
        /// <summary>
        /// IDCard is "3201" + phone, so Qian's is "320113600000002", the value GetByIDCard uses
        /// below.
        /// </summary>
        private static StaffPostDto NewStaff(string name, string phone, int departmentId)
        {
            return new StaffPostDto { RealName = name, IDCard = "3201" + phone, Phone = phone, DepartmentId = departmentId, Job = "Sales", AddUser = "admin" };
        }

        [Fact]
        public void StaffRecords()
        {
            var staff = Client<StaffClientService>();
            // Update on a new record creates it and returns its Id.
            int zhao = staff.Update(NewStaff("Zhao", "13600000001", 5)).Id;
            var agent = NewStaff("Qian", "13600000002", 6);
            // Only Qian gets an AgentId and the Staff status, which sets the two records apart.
            agent.AgentId = 3;
            agent.Status = StaffStatusDto.Staff;
            int qian = staff.Update(agent).Id;

            Assert.Equal("Zhao", staff.Get(zhao, GeneralBooleanDto.Yes).RealName);
            // The staff number is the Id converted to a string.
            Assert.Equal(qian, staff.GetByNumber(qian.ToString(), GeneralBooleanDto.No).Id);
            Assert.Equal(qian, staff.GetByPhone("13600000002", GeneralBooleanDto.No).Id);
            Assert.Equal(qian, staff.GetByIDCard("320113600000002", GeneralBooleanDto.No).Id);
            // Department 6 is the second argument, and page 1 and size 10 are the last two; only
            // Qian is in department 6.
            var inSix = staff.GetList(null, 6, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, GeneralBooleanDto.No, null, null, null, 1, 10);
            Assert.Equal(qian, Assert.Single(inSix.Items).Id);
            // Zhao is the only record in department 5, so both the DTO search and
            // QuickSearchStaff's second argument must return Zhao alone.
            Assert.Equal(zhao, Assert.Single(staff.GetListStaff(new StaffSearchDto { DepartmentId = 5 }).Items).Id);
            Assert.Equal(zhao, Assert.Single(staff.QuickSearchStaff(null, 5, null).Items).Id);
            // The link pairs Zhao as StaffId with Qian as UserId, and UnFriend by Zhao's Id is
            // expected to return that same link.
            int master = staff.SaveStaffMaster(new MasterBaiPostDto { StaffId = zhao, UserId = qian }).Id;
            Assert.Equal(master, staff.UnFriend(zhao).Id);
            Assert.Equal(qian, Assert.Single(staff.GetListByIds(new StaffByIdsQueryDto { Ids = new[] { qian } }).Items).Id);
            Assert.Equal(1, staff.GetNumOfInWorkStaff(new List<int> { 1, 2 }).Data);
            Assert.Equal(2, staff.GetNumOfSaleDepartmentStaff(new List<int> { 0, 2 }).Data);
            // Assert.Equal compares the sequences element by element, so the names must come back
            // in this order.
            Assert.Equal(new[] { "Zhao", "Qian" }, staff.GetStaffByDepartmentIds(new List<int> { 5, 6 }).Data.Select(s => s.RealName));
            Assert.Equal("Zhao", Assert.Single(staff.GetStaffListByPhone(new GetStaffListByPhonePostDto { PhoneList = new List<string> { "13600000001" } }).Data).RealName);
            // After SetAgent, Get must show AgentId 4 in place of the 3 set at creation.
            Assert.Equal(qian, staff.SetAgent(new SetAgentPostDto { StaffId = qian, AgentId = 4 }).Id);
            Assert.Equal(4, staff.Get(qian, GeneralBooleanDto.No).AgentId);
            Assert.Equal(qian, staff.Delete(new GenericDeletePostDto { Id = qian }).Id);
            // After Delete, Get is expected to return null rather than throw.
            Assert.Null(staff.Get(qian, GeneralBooleanDto.No));
        }

        [Fact]
        public void StaffLifecycle()
        {
            var staff = Client<StaffClientService>();
            // Join creates each record here instead of Update, and the lifecycle calls below act
            // on these two Ids.
            int zhao = staff.Join(NewStaff("Zhao", "13600000001", 5)).Id;
            int qian = staff.Join(NewStaff("Qian", "13600000002", 6)).Id;
            var pass = GeneralBooleanDto.Yes;

            // Every approval uses Pass = Yes, so each step moves forward.
            Assert.Equal(qian, staff.TurnPositiveApproval(new StaffTurnPositiveApprovalPostDto { Id = qian, Pass = pass, OPUserName = "hr", Note = "ok" }).Id);
            Assert.True(staff.StaffChangeDepartmentApproval(new StaffChangeDepartmentApprovalPostDto { Id = qian, Pass = pass, OPUserId = 1, OPUserName = "hr", Note = "ok" }).Success);
            // The batch moves both staff to department 6, and the batch approval then approves
            // only Zhao's move.
            Assert.True(staff.StaffChangeDepartmentBatch(new StaffChangeDepartmentBatchPostDto { StaffIds = new List<int> { zhao, qian }, DepartmentId = 6 }).Success);
            Assert.True(staff.StaffChangeDepartmentApprovalBatch(new StaffChangeDepartmentApprovalBatchPostDto { Ids = new List<int> { zhao }, Pass = pass }).Success);
            // ResignationApproval returns the staff record in Data, so the name can be checked.
            Assert.Equal("Qian", staff.ResignationApproval(new StaffResignationApprovalPostDto { Id = qian, Pass = pass, OPUserName = "hr", Note = "left" }).Data.RealName);
            Assert.Equal(zhao, staff.StaffWageApproval(new StaffWageApprovalPostDto { Id = zhao, Pass = pass, OPUserName = "hr", Note = "ok" }).Id);
            Assert.Equal(qian, staff.ReSetPass(new StaffReSetPassPostDto { Number = qian.ToString(), OPUser = "hr" }).Id);
            // Both staff are expected in the pending-wage list for this date, in creation order.
            Assert.Equal(new[] { zhao, qian }, staff.GetPendingWageStaffList(new DateTime(2026, 12, 1)).Items.Select(w => w.Id));
            Assert.Equal(new[] { "13600000001", "13600000002" }, staff.GetTodayBirthdayList().Items.Select(m => m.Phone));
            var join = new StaffJoinApprovalPostDto { Number = qian.ToString(), Pass = pass, OPUserId = 1, OPUserName = "hr", Note = "ok" };
            // The first JoinApproval has no JoinDate, so the server's error surfaces as an
            // HttpStatusException whose message must contain this text.
            Assert.Contains("入职日期不能为空", Assert.Throws<HttpStatusException>(() => staff.JoinApproval(join)).Message);
            // The retry reuses the same DTO with only JoinDate added.
            join.JoinDate = new DateTime(2026, 12, 1);
            Assert.Equal(qian, staff.JoinApproval(join).Id);
            Assert.True(staff.StaffChangeDepartmentApproval(new StaffChangeDepartmentApprovalPostDto { Id = qian, Pass = pass, OPUserId = 1, OPUserName = "hr", Note = "move" }).Success);
            Assert.Equal(2, staff.GetJoinYearList().TotalCount);
        }

        [Fact]
        public void MasterAndApprentice()
        {
            var staff = Client<StaffClientService>();
            // StaffId 4 and UserId 2 are plain numbers, not created staff, and the link is still
            // expected to be saved.
            int bai = staff.SaveStaffMaster(new MasterBaiPostDto { StaffId = 4, UserId = 2 }).Id;
            staff.SaveStaffMaster(new MasterBaiPostDto { StaffId = 5, UserId = 3 });
            Assert.Equal(2, staff.GetApprenticeList(1, 10).TotalCount);
            Assert.Equal(bai, staff.AgreeDisagreeMasterBai(new MasterUserBaiPostDto { UserId = 2, Pass = true }).Id);
            // DeleteMasterBai takes the StaffId (4), so the list then drops from two links to one.
            Assert.Equal(bai, staff.DeleteMasterBai(4).Id);
            Assert.Equal(1, staff.GetApprenticeList(1, 10).TotalCount);
            // UnFriend(5) acts on the second link, so its Id must differ from bai.
            Assert.NotEqual(bai, staff.UnFriend(5).Id);

            // The union client has its own master and apprentice calls, and its GetApprenticeList
            // takes the UserId (6) as a third argument.
            var unions = Client<UnionInfoClientService>();
            int union = unions.SaveStaffMaster(new MasterBaiPostDto { StaffId = 8, UserId = 6 }).Id;
            Assert.Single(unions.GetApprenticeList(1, 10, 6).Items);
            // Pass = false still returns the same link.
            Assert.Equal(union, unions.AgreeDisagreeMasterBai(new MasterUserBaiPostDto { UserId = 6, Pass = false }).Id);
            Assert.Equal(union, unions.DeleteMasterBai(8).Id);
        }

        private static UnionInfoPostDto NewUnion(string name, string phone, int departmentId)
        {
            // The IDCard prefix "3301" differs from the staff helper's "3201".
            return new UnionInfoPostDto { RealName = name, IDCard = "3301" + phone, Phone = phone, DepartmentId = departmentId, AddUser = "admin" };
        }

        [Fact]
        public void UnionInfo()
        {
            var unions = Client<UnionInfoClientService>();
            // Sun is created through Join and Li through Update, and the reads below must find
            // both.
            int sun = unions.Join(NewUnion("Sun", "13500000001", 7)).Id;
            int li = unions.Update(NewUnion("Li", "13500000002", 8)).Id;

            Assert.Equal("Sun", unions.Get(sun, GeneralBooleanDto.No).RealName);
            Assert.Equal(li, unions.GetByNumber(li.ToString(), GeneralBooleanDto.No).Id);
            // Department 8 is the second argument, and page 1 and size 10 are the last two.
            Assert.Equal(li, Assert.Single(unions.GetList(null, 8, null, null, null, null, GeneralBooleanDto.No, null, 1, 10).Items).Id);
            Assert.Equal(sun, Assert.Single(unions.GetList(new UnionInfoSearchDto { DepartmentId = 7 }).Items).Id);
            Assert.Equal(li, Assert.Single(unions.GetListStaff(new UnionInfoSearchDto { DepartmentId = 8 }).Items).Id);
            Assert.Equal(li, Assert.Single(unions.QuickSearchUnionInfo(null, 8).Items).Id);
            Assert.Equal(li, Assert.Single(unions.GetListByIds(new UnionInfoByIdsQueryDto { Ids = new[] { li } }).Items).Id);
            // Resignation and ReSetPass both take the Id as a string number.
            Assert.Equal(li, unions.Resignation(new UnionInfoResignationPostDto { Number = li.ToString(), Note = "contract ends" }).Id);
            Assert.Equal(li, unions.ReSetPass(new UnionInfoReSetPassPostDto { Number = li.ToString(), OPUser = "hr" }).Id);
        }
    }
}
