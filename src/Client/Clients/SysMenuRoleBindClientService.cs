/*
 * Client for the SysMenuRoleBind endpoints that save, list and delete bindings between users or
 * roles and menu permissions. Each method passes an action name, with any query placeholders, to
 * the inherited Method and sends it through the inherited HttpClient. Results are returned
 * straight from the server reply, with nothing kept between calls. Writes go as POST with a DTO
 * body, and reads go as GET with the id in the query string.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// 保存员工权限设置
    /// </summary>
    public class SysMenuRoleBindClientService : AccountBaseRestClient
    {
        /// <summary>
        /// 对应的接口controller地址
        /// </summary>
        protected override string Controller => "SysMenuRoleBind";

        /// <summary>
        /// 保存员工权限设置
        /// </summary>
        public EntityDto SaveStaffPermissionSet(SysMenuRoleBindPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("SaveStaffPermissionSet"), pars);
        }

        /// <summary>
        /// 获取SysMenuRoleBindDto
        /// </summary>
        public PagedList<SysMenuRoleBindDto> GetList(int userid)
        {
            // userid is supplied as the value for the {userid} placeholder in the query string.
            return HttpClient.GetForObject<PagedList<SysMenuRoleBindDto>>(Method("GetList?userid={userid}"), userid);
        }

        /// <summary>
        /// 根据角色Id查询绑定信息
        /// </summary>
        public PagedList<SysMenuRoleBindDto> GetListByRoleId(int roleId)
        {
            return HttpClient.GetForObject<PagedList<SysMenuRoleBindDto>>(Method("GetListByRoleId?roleId={roleId}"), roleId);
        }

        /// <summary>
        /// 根据UserId删除绑定信息
        /// </summary>
        public EntityDto DeleteByUserId(DeleteByUserIdPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("DeleteByUserId"), pars);
        }

        /// <summary>
        /// 根据角色Id删除绑定信息
        /// </summary>
        public EntityDto Delete(SysMenuRoleBindDeletePostDto pars)
        {
            // This posts to the Delete action, so the posted DTO's fields, not a query id, decide
            // which bindings are removed.
            return HttpClient.PostForObject<EntityDto>(Method("Delete"), pars);
        }
    }
}
