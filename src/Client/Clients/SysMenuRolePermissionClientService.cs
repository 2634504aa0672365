/*
 * Client for the SysMenuRolePermission endpoints that add or update, list, bulk-add and delete the
 * permissions of a menu role by role. Writes post a DTO body to the named action, and the list
 * read sends the role id in the query string. Every method returns the server reply directly.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// SysMenuRolePermissionService
    /// </summary>
    public class SysMenuRolePermissionClientService: AccountBaseRestClient
    {
        /// <summary>
        /// 对应的接口controller地址
        /// </summary>
        protected override string Controller => "SysMenuRolePermission";

        /// <summary>
        ///  SysMenuRolePermission
        /// </summary>
        public EntityDto AddOrUpdate(SysMenuRolePermissionPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("AddOrUpdate"), pars);
        }

        /// <summary>
        ///  SysMenuRolePermission管理 - 获取录列表
        /// </summary>
        /// <param name="roleid">角色roleId</param>
        public PagedList<SysMenuRolePermissionDto> GetList(string roleid)
        {
            // roleid is a string here, unlike the int roleId that
            // SysMenuRoleBindClientService.GetListByRoleId takes, and it is placed in the {roleid}
            // placeholder as given.
            return HttpClient.GetForObject<PagedList<SysMenuRolePermissionDto>>(Method("GetList?roleid={roleid}"), roleid);
        }

        /// <summary>
        /// 批量新增
        /// </summary>
        public EntityDto AddList(SysMenuRolePermissionAddListDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("AddList"), pars);
        }

        /// <summary>
        /// 根据角色Id删除
        /// </summary>
        public EntityDto DeleteByRoleId(DeleteByRoleIdPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("DeleteByRoleId"), pars);
        }
    }
}
