/*
 * Client for the UnionInfo endpoints that handle staff records. It covers updates, joining and
 * resignation, password resets, lookups by id or number, several list searches and the
 * master–apprentice relation. Each method sends one request through the inherited HttpClient to an
 * action path built by Method and returns the server reply unchanged. Simple lookups use GET with
 * values in the query string, while writes and richer searches POST a DTO body. The two GetList
 * overloads reach the same action name, one through the query string and one through a posted
 * search object.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// UnionInfo
    /// </summary>
    public class UnionInfoClientService : AccountBaseRestClient
    {
        /// <summary>
        /// 对应的接口controller地址
        /// </summary>
        protected override string Controller => "UnionInfo";

        /// <summary>
        /// 修改员工资料
        /// </summary>
        public EntityDto Update(UnionInfoPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Update"), pars);
        }

        /// <summary>
        /// 获取 UnionInfo 列表
        /// </summary>
        public PagedList<UnionInfoDto> GetList(string keyword,
            int? departmentId, string departmentIds,
            UserSexDto? sex, GeneralBooleanDto? roleToSale,
            GeneralBooleanDto? clue, GeneralBooleanDto containWage,
            AccountStatusDto? accountStatus, int page, int size)
        {
            // The ten arguments fill the ten placeholders in the template's order, so adding a
            // filter means changing the template and the argument list together. Among the enum
            // filters, containWage is the only one that is not nullable.
            return HttpClient.GetForObject<PagedList<UnionInfoDto>>(Method("GetList?keyword={keyword}&departmentId={departmentId}&departmentIds={departmentIds}&sex={sex}&roleToSale={roleToSale}&clue={clue}&containWage={containWage}&accountStatus={accountStatus}&page={page}&size={size}"),
                keyword, departmentId, departmentIds, sex, roleToSale, clue, containWage, accountStatus, page, size);
        }

        /// <summary>
        /// 获取UnionInfo列表
        /// </summary>
        public PagedList<UnionInfoDto> GetList(UnionInfoSearchDto searchDto)
        {
            // This uses the same action name as the query-string overload, but is sent as POST
            // with the whole UnionInfoSearchDto as the body.
            return HttpClient.PostForObject<PagedList<UnionInfoDto>>(Method("GetList"), searchDto);
        }

        /// <summary>
        ///  获取员工数据
        /// </summary>
        public PagedList<QuickSearchDto> QuickSearchUnionInfo(string keyword, int? departmentid)
        {
            // departmentid is nullable, and keyword and departmentid fill their placeholders in
            // that order.
            return HttpClient.GetForObject<PagedList<QuickSearchDto>>(Method("QuickSearchUnionInfo?keyword={keyword}&departmentid={departmentid}"), keyword, departmentid);
        }

        /// <summary>
        ///     获取 UnionInfo
        /// </summary>
        public UnionInfoDto Get(int id, GeneralBooleanDto containWage)
        {
            return HttpClient.GetForObject<UnionInfoDto>(Method("Get?id={id}&containWage={containWage}"), id, containWage);
        }

        /// <summary>
        ///     获取 UnionInfo
        /// </summary>
        public UnionInfoDto GetByNumber(string number, GeneralBooleanDto containWage)
        {
            // This looks up by the string number instead of the int id; otherwise the request has
            // the same shape as Get.
            return HttpClient.GetForObject<UnionInfoDto>(Method("GetByNumber?number={number}&containWage={containWage}"), number, containWage);
        }

        /// <summary>
        ///     入职
        /// </summary>
        public EntityDto Join(UnionInfoPostDto pars)
        {
            // Join and Update post the same UnionInfoPostDto type to different actions, so the
            // action name alone decides which operation the server runs.
            return HttpClient.PostForObject<EntityDto>(Method("Join"), pars);
        }

        /// <summary>
        ///     离职
        /// </summary>
        public EntityDto Resignation(UnionInfoResignationPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("Resignation"), pars);
        }

        /// <summary>
        ///  重置密码
        /// </summary>
        public EntityDto ReSetPass(UnionInfoReSetPassPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("ReSetPass"), pars);
        }

        /// <summary>
        /// 根据ids获取列表 
        /// </summary>
        public PagedList<UnionInfoDto> GetListByIds(UnionInfoByIdsQueryDto pars)
        {
            // The id list travels in the posted UnionInfoByIdsQueryDto body rather than the query
            // string.
            return HttpClient.PostForObject<PagedList<UnionInfoDto>>(Method("GetListByIds"), pars);
        }

        #region 员工自己使用获取列表
        /// <summary>
        /// 获取员工列表 的是自己能看到的员工
        /// </summary>
        public PagedList<UnionInfoDto> GetListStaff(UnionInfoSearchDto searchDto)
        {
            // This takes the same search DTO as GetList(UnionInfoSearchDto) but targets the
            // GetListStaff action.
            return HttpClient.PostForObject<PagedList<UnionInfoDto>>(Method("GetListStaff"), searchDto);
        }
        #endregion

        /// <summary>
        /// 徒弟修改师傅
        /// </summary>
        public EntityDto SaveStaffMaster(MasterBaiPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("SaveStaffMaster"), pars);
        }

        /// <summary>
        /// 获取师傅申请拜师列表（徒弟列表）
        /// </summary>
        public PagedList<MasterPostDto> GetApprenticeList(int page, int size, int? thisLoginUserId = null)
        {
            // thisLoginUserId is optional and defaults to null. page, size and thisLoginUserId
            // fill the placeholders in that order.
            return HttpClient.GetForObject<PagedList<MasterPostDto>>(Method("GetApprenticeList?page={page}&size={size}&thisLoginUserId={thisLoginUserId}"), page, size, thisLoginUserId);
        }

        /// <summary>
        ///  师傅同意拒绝拜师
        /// </summary>
        public EntityDto AgreeDisagreeMasterBai(MasterUserBaiPostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("AgreeDisagreeMasterBai"), pars);
        }

        /// <summary>
        ///  解除师徒关系
        /// </summary>
        public EntityDto DeleteMasterBai(int unionInfoId)
        {
            // The relation is ended with a GET that passes only unionInfoId in the query string.
            return HttpClient.GetForObject<EntityDto>(Method("DeleteMasterBai?unionInfoId={unionInfoId}"), unionInfoId);
        }
    }
}
