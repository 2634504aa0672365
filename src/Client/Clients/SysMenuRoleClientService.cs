/*
 * Client for the SysMenuRole endpoints that add or update, delete, check names, fetch one role and
 * page through menu roles by keyword. Each call hands an action path to the inherited Method and
 * returns the server's reply, and nothing is kept between calls.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// SysMenuRoleService
    /// </summary>
    public class SysMenuRoleClientService: AccountBaseRestClient
    {
        /// <summary>
        /// 对应的接口controller地址
        /// </summary>
        protected override string Controller => "SysMenuRole";

        /// <summary>
        ///  SysMenuRole管理 - 新增或编辑
        /// </summary>
        public EntityDto AddOrUpdate(SysMenuRolePostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("AddOrUpdate"), pars);
        }

        /// <summary>
        /// SysMenuRole管理 - 删除
        /// </summary>
        public EntityDto Delete(int id)
        {
            // Delete is sent as a GET with id in the query string, not as a POST body like
            // AddOrUpdate.
            return HttpClient.GetForObject<EntityDto>(Method("Delete?id={id}"), id);
        }

        /// <summary>
        /// 根据名字查询是否存在
        /// </summary>
        public EntityDto IsExistName(int id,string name)
        {
            // id and name fill {id} and {name} in the same order as the template, so swapping the
            // arguments would send the wrong values.
            return HttpClient.GetForObject<EntityDto>(Method("IsExistName?id={id}&name={name}"), id,name);
        }

        /// <summary>
        ///  SysMenuRole管理 - 单条获取
        /// </summary>
        public SysMenuRoleDto Get(int id)
        {
            return HttpClient.GetForObject<SysMenuRoleDto>(Method("Get?id={id}"), id);
        }

        /// <summary>
        ///  SysMenuRole管理 - 获取录列表
        /// </summary>
        public PagedList<SysMenuRoleDto> GetList(string keyword, int page, int size)
        {
           // keyword, page and size fill the three placeholders in that order.
           return HttpClient.GetForObject<PagedList<SysMenuRoleDto>>(Method("GetList?keyword={keyword}&page={page}&size={size}"), keyword, page, size);
        }
    }
}
