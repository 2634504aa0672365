/*
 * Client for the SysMenu endpoints. It adds or updates menus, lists them whole, by parent, by user
 * or by ids, reads a user's permission codes, checks role permission, refreshes a server-side
 * cache and checks a warehouse permission. Each method makes one call on the inherited HttpClient
 * and returns its reply. GET templates use doubled braces so that literal {name} placeholders
 * reach HttpClient, with the values passed after them in order. GetListByIds is the only method
 * that does work before the call: it copies the int array into a GenericIdListPostDto's IdList.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using System.Linq;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// 系统资源和功能菜单服务
    /// </summary>
    public class SysMenuClientService : AccountBaseRestClient
    {
        /// <summary>
        /// Controller name supplied to the base class. GetListParentId defaults parentid to 0 when
        /// the caller leaves it out, while GetChildList requires it. GetListByIds calls
        /// ids.ToList(), so a null array throws ArgumentNullException before any request is sent,
        /// and an empty array sends an empty IdList. GetCodeListByUserId returns the codes as a
        /// PagedList&lt;int&gt;. RefreshSysMenuSecondLevelCache and
        /// GetWarehouseInfoAppletPermissions both return ResultTDto&lt;bool&gt;, so callers read a
        /// flag out of the wrapper rather than a list.
        /// </summary>
        protected override string Controller => "SysMenu";

        /// <summary>
        /// 菜单添加修改
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto AddOrUpdate(SysMenuPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(AddOrUpdate)), pars);

        /// <summary>
        /// 获取系统菜单列表
        /// </summary>
        /// <returns></returns>
        public PagedList<SysMenuDto> GetList() => HttpClient.GetForObject<PagedList<SysMenuDto>>(Method(nameof(GetList)));

        /// <summary>
        /// 根据父菜单获取菜单列表（null返回所有)
        /// </summary>
        /// <returns></returns>
        public PagedList<SysMenuDto> GetListParentId(int parentid = 0) => HttpClient.GetForObject<PagedList<SysMenuDto>>(Method($"GetListParentId?parentid={{parentid}}"), parentid);

        /// <summary>
        ///根据用户ID获取菜单列表
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="currentpath"></param>
        /// <returns></returns>
        public PagedList<SysMenuDto> GetListByUserId(int userid, string currentpath) => HttpClient.GetForObject<PagedList<SysMenuDto>>(Method($"GetListByUserId?userid={{userid}}&currentpath={{currentpath}}"), userid, currentpath);

        /// <summary>
        /// 通过角色判断菜单权限
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto CheckMenuRolePermissionByRoles(CheckMenuRolePermissionByRolesPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(CheckMenuRolePermissionByRoles)), pars);

        /// <summary>
        ///根据用户ID,获取导航栏类型列表
        /// </summary>
        /// <param name="currentpath">网关后路径</param>
        /// <returns></returns>
        public PagedList<SysMenuDto> GetObjectListByType(string currentpath) => HttpClient.GetForObject<PagedList<SysMenuDto>>(Method($"GetObjectListByType?currentpath={{currentpath}}"), currentpath);

        /// <summary>
        /// 获取菜单
        /// </summary>
        /// <param name="id">菜单Id</param>
        /// <returns></returns>
        public SysMenuDto Get(int id) => HttpClient.GetForObject<SysMenuDto>(Method($"Get?id={{id}}"), id);


        /// <summary>
        /// 根据IDs查询菜单
        /// </summary>
        /// <param name="ids">菜单IDs</param>
        /// <returns></returns>
        public PagedList<SysMenuDto> GetListByIds(int[] ids) => HttpClient.PostForObject<PagedList<SysMenuDto>>(Method(nameof(GetListByIds)), new GenericIdListPostDto() { IdList = ids.ToList() });

        /// <summary>
        /// 获取菜单(根据员工ID,数据为员工拥有的所有字符串code)
        /// </summary>
        /// <param name="userid">员工Id</param>
        /// <returns></returns>
        public PagedList<int> GetCodeListByUserId(int userid) => HttpClient.GetForObject<PagedList<int>>(Method($"GetCodeListByUserId?userid={{userid}}"), userid);

        /// <summary>
        /// 根据父菜单获取菜单列表（null返回所有)
        /// </summary>
        /// <returns></returns>
        public PagedList<SysMenuDto> GetChildList(int parentid) => HttpClient.GetForObject<PagedList<SysMenuDto>>(Method($"GetChildList?parentid={{parentid}}"), parentid);

        /// <summary>
        /// 刷新菜单二级缓存
        /// </summary>
        /// <returns></returns>
        public ResultTDto<bool> RefreshSysMenuSecondLevelCache() => HttpClient.GetForObject<ResultTDto<bool>>(Method(nameof(RefreshSysMenuSecondLevelCache)));

        /// <summary>
        /// 单仓查询仓库仓位接口 - 权限校验
        /// </summary>
        /// <param name="staffId">操作员id</param>
        /// <param name="code">菜单权限</param>
        /// <returns></returns>
        public ResultTDto<bool> GetWarehouseInfoAppletPermissions(int staffId, int code) => HttpClient.GetForObject<ResultTDto<bool>>(Method($"GetWarehouseInfoAppletPermissions?staffId={{staffId}}&code={{code}}"), staffId, code);
    }
}
