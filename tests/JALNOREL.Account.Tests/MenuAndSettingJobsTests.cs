/*
 * Covers the menu, role, role-bind and role-permission clients in one fact and the system-setting
 * client in another. Ids flow from one client to the next: menu ids and codes feed role
 * permissions, and a role id feeds the binds. That role is deleted before it is bound, and the
 * binds and permissions still accept its id. Settings are stored per first department id, and
 * reads for an id never saved report failure through Success.
 */
using System.Collections.Generic;
using System.Linq;
using JALNOREL.Account.Client.Clients;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Xunit;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// Menus and permissions, and system settings.
    /// </summary>
    public class MenuAndSettingJobsTests : ServiceTest
    {
        [Fact]
        public void MenusAndPermissions()
        {
            var menus = Client<SysMenuClientService>();
            // Code 101 on Orders and 102 on Refunds are the values the warehouse permission check
            // and the role permission MenuIds refer to.
            int orders = menus.AddOrUpdate(new SysMenuPostDto { Name = "Orders", URL = "/orders", Code = 101 }).Id;
            int refunds = menus.AddOrUpdate(new SysMenuPostDto { Name = "Refunds", URL = "/refunds", ParentId = orders, Code = 102 }).Id;
            Assert.Equal("/orders", menus.Get(orders).URL);
            Assert.Equal(2, menus.GetList().TotalCount);
            Assert.Equal(refunds, Assert.Single(menus.GetListParentId(orders).Items).Id);
            Assert.Equal(refunds, Assert.Single(menus.GetChildList(orders).Items).Id);
            // The test expects the list to hold menu ids, not the Code values 101 and 102, in
            // creation order.
            Assert.Equal(new[] { orders, refunds }, menus.GetCodeListByUserId(4).Items);
            Assert.Equal(refunds, Assert.Single(menus.GetListByIds(new[] { refunds }).Items).Id);
            // For user 4 and path "/orders", both the parent menu and its child are returned.
            Assert.Equal(2, menus.GetListByUserId(4, "/orders").Items.Count);
            Assert.Equal(2, menus.GetObjectListByType("/orders").Items.Count);
            Assert.Equal(orders, menus.CheckMenuRolePermissionByRoles(new CheckMenuRolePermissionByRolesPostDto { Uid = 4, Currentpath = "/orders" }).Id);
            Assert.True(menus.RefreshSysMenuSecondLevelCache().Data);
            // The second argument is matched against menu Code: 102 belongs to Refunds and gives
            // true, while 999 matches no menu and gives false.
            Assert.True(menus.GetWarehouseInfoAppletPermissions(4, 102).Data);
            Assert.False(menus.GetWarehouseInfoAppletPermissions(4, 999).Data);

            var roles = Client<SysMenuRoleClientService>();
            int manager = roles.AddOrUpdate(new SysMenuRolePostDto { Name = "Manager", OrderBy = 1 }).Id;
            roles.AddOrUpdate(new SysMenuRolePostDto { Name = "Clerk", OrderBy = 2 });
            Assert.Equal("Manager", roles.Get(manager).Name);
            Assert.Equal(2, roles.GetList(null, 1, 10).TotalCount);
            Assert.Equal(manager, roles.IsExistName(0, "Manager").Id);
            // Delete echoes the deleted role's id, and Get afterwards returns null rather than
            // throwing.
            Assert.Equal(manager, roles.Delete(manager).Id);
            Assert.Null(roles.Get(manager));

            var binds = Client<SysMenuRoleBindClientService>();
            // Both binds name the role that was just deleted, and the service still stores them.
            int bind = binds.SaveStaffPermissionSet(new SysMenuRoleBindPostDto { UserId = 4, ShowName = "Li(A01)", UserRoleList = new[] { manager }, Operator = "admin" }).Id;
            int other = binds.SaveStaffPermissionSet(new SysMenuRoleBindPostDto { UserId = 5, ShowName = "Han(A02)", UserRoleList = new[] { manager }, Operator = "admin" }).Id;
            Assert.Equal(bind, Assert.Single(binds.GetList(4).Items).Id);
            Assert.Equal(2, binds.GetListByRoleId(manager).TotalCount);
            // DeleteByUserId returns the removed bind's id. Deleting the other bind by its own id
            // then leaves the role with zero binds.
            Assert.Equal(bind, binds.DeleteByUserId(new DeleteByUserIdPostDto { UserId = 4 }).Id);
            Assert.Empty(binds.GetList(4).Items);
            Assert.Equal(other, binds.Delete(new SysMenuRoleBindDeletePostDto { Id = other, Operator = "admin" }).Id);
            Assert.Equal(0, binds.GetListByRoleId(manager).TotalCount);

            var permissions = Client<SysMenuRolePermissionClientService>();
            // One permission lists menus by their codes as strings, while AddList links the Orders
            // menu by id. GetList takes the role id as text.
            int permission = permissions.AddOrUpdate(new SysMenuRolePermissionPostDto { UserRoleId = manager, MenuIds = new[] { "101", "102" } }).Id;
            int list = permissions.AddList(new SysMenuRolePermissionAddListDto { list = new List<SysMenuRolePermissionDto> { new SysMenuRolePermissionDto { UserMenu = orders, UserRole = manager } } }).Id;
            Assert.Equal(new[] { permission, list }, permissions.GetList(manager.ToString()).Items.Select(p => p.Id));
            // Deleting by role id returns the first permission's id and clears both entries.
            Assert.Equal(permission, permissions.DeleteByRoleId(new DeleteByRoleIdPostDto { RoleId = manager }).Id);
            Assert.Empty(permissions.GetList(manager.ToString()).Items);
        }

        [Fact]
        public void SystemSettings()
        {
            var settings = Client<SysSettingClient>();
            // Before any update the parameterless read fails through Success rather than throwing.
            Assert.False(settings.GetSysSetting().Success);
            var update = new SysSettingPostDto
            {
                FirstDepartmentId = 3,
                PromotionChannelTypeList = new List<int> { 1, 3, 7 },
                OATempleteInfoList = new List<OATempleteInfoDto> { new OATempleteInfoDto { OATemplateId = "oa-1" } },
                CustomerSourceSysSettingList = new List<CustomerSourceSysSettingPostDto> { new CustomerSourceSysSettingPostDto { PromotionChannelType = 3, PromotionClueNum = 40 } },
                OperatorId = 1,
                Operator = "admin",
            };
            Assert.True(settings.UpdateSysSetting(update).Data);

            // The setting is read back under its FirstDepartmentId of 3, with the lists rebuilt
            // from the flattened strings.
            var setting = settings.GetSysSetting(3).Data;
            Assert.Equal(new List<int> { 1, 3, 7 }, setting.PromotionChannelTypeList);
            Assert.Equal("oa-1", Assert.Single(setting.OATempleteInfoList).OATemplateId);
            Assert.Equal(40, Assert.Single(setting.CustomerSourceSysSettingList).PromotionClueNum);
            Assert.False(settings.GetSysSetting(4).Success);
            // The one saved setting carries an OA template, so it is the single entry in the
            // configured WeCom OA list.
            Assert.Equal(3, Assert.Single(settings.GetListConfigedWeComOA().Data).FirstDepartmentId);
            Assert.True(settings.MigrateRedisToMysql().Data);
            var tiers = new List<OrderGrossMarginCommissionModeDetailDto> { new OrderGrossMarginCommissionModeDetailDto { GrossMargin = 0.3, CommissionPoint = 0.05 } };
            Assert.True(settings.OrderGrossMarginCommissionModeSetting(new OrderGrossMarginCommissionModeDto { UseDepartmentId = 3, List = tiers }).Success);
            // Saving an empty tier list for department 4 still succeeds.
            Assert.True(settings.OrderGrossMarginCommissionModeSetting(new OrderGrossMarginCommissionModeDto { UseDepartmentId = 4, List = new List<OrderGrossMarginCommissionModeDetailDto>() }).Success);
            Assert.Equal(0.3, Assert.Single(settings.GetOrderGrossMarginCommissionMode(3).Data.List).GrossMargin);
            tiers[0].GrossMargin = 0.4;
            // Saving department 3 again replaces its tiers rather than adding to them, since a
            // single tier with 0.4 is read back afterwards.
            settings.OrderGrossMarginCommissionModeSetting(new OrderGrossMarginCommissionModeDto { UseDepartmentId = 3, List = tiers });
            Assert.Equal(0.4, Assert.Single(settings.GetOrderGrossMarginCommissionMode(3).Data.List).GrossMargin);
            // Department 5 was never saved, so its read reports failure.
            Assert.False(settings.GetOrderGrossMarginCommissionMode(5).Success);
            Assert.True(settings.GetCustomerSourceSysSetting(new CustomerSourceSysSettingPostDto { PromotionChannelType = 3 }).Success);
            // The integers 1 and 3 are cast straight to the channel type enum.
            var channels = new PromotionChannelTypePostDto { PromotionChannelTypeDto = new List<PromotionChannelTypeDto> { (PromotionChannelTypeDto)1, (PromotionChannelTypeDto)3 } };
            Assert.True(settings.GetCustomerSourceByPromotionChannelSysSetting(channels).Success);

            // SaveSaleOrderPhone returns an id that GetSaleOrderPhone accepts in its id list.
            int phones = settings.SaveSaleOrderPhone(new SaleOrderPhonePostDto { DataList = new List<SaleOrderPhoneDetailDto> { new SaleOrderPhoneDetailDto { UID = 4, Phone = "13800000001" } } }).Id;
            Assert.Single(settings.GetSaleOrderPhone(new GenericIdListPostDto { IdList = new List<int> { phones } }).Items);
        }
    }
}
