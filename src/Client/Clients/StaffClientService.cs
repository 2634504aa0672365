/*
 * Provides one synchronous method per server action for staff records. The actions cover lookups,
 * list searches, onboarding and approval steps, password reset, headcount queries, mentor and
 * apprentice records, and agent setup. Each method is a single call on the inherited HttpClient.
 * Reads use GetForObject with a query template whose doubled braces leave literal {name}
 * placeholders, filled by the values that follow in the same order. Writes and list queries use
 * PostForObject with a DTO, or a bare id or status list, as the body. GetList splits its template
 * over concatenated interpolated strings, so an added filter needs its own placeholder and a value
 * at the matching position.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Account.Contract.QueryDto;
using JALNOREL.Utility.Domain;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// 员工服务
    /// </summary>
    public class StaffClientService : AccountBaseRestClient
    {
        /// <summary>
        /// Controller name this client supplies to AccountBaseRestClient. GetList's MasterUserId is
        /// optional and comes last, so omitting it passes null as the last template value.
        /// containWage is non-nullable in GetList, Get, GetByNumber, GetByPhone and GetByIDCard, so
        /// a value is always sent. GetPendingWageStaffList sends month.ToString(), which formats
        /// with the current culture, so the text the server receives depends on the caller's
        /// culture settings, such as day/month order. DeleteMasterBai and UnFriend make their
        /// change through GET requests that carry only staffId in the query.
        /// </summary>
        protected override string Controller => "Staff";

        /// <summary>
        /// 更新员工
        /// </summary>
        /// <returns></returns>
        public EntityDto Update(StaffPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(Update)), pars);

        /// <summary>
        /// 查询员工列表
        /// </summary>
        /// <param name="keyword">关键词搜索</param>
        /// <param name="departmentId">部门ID</param>
        /// <param name="departmentIds">部门IDs</param>
        /// <param name="sex">性别</param>
        /// <param name="roleToSale">销售角色</param>
        /// <param name="clue">线索角色</param>
        /// <param name="incomeExpenses">是否收支人员</param>
        /// <param name="roleToOperation">运营角色</param>
        /// <param name="adPut">投放角色</param>
        /// <param name="roleToWarehousing">库管角色</param>
        /// <param name="roleToTech">技术角色</param>
        /// <param name="roleToFinance">财务角色</param>
        /// <param name="roleToPersonnel">人事角色</param>
        /// <param name="roleToPoliticalCommissar">政委角色</param>
        /// <param name="joinDate">入职日期结束时间</param>
        /// <param name="resignationDate">离职日期结束时间</param>
        /// <param name="status">员工状态</param>
        /// <param name="containWage">是否返回工资</param>
        /// <param name="accountStatus">系统账号状态</param>
        /// <param name="socialSecurity">社保状态</param>
        /// <param name="contract">合同签订状态</param>
        /// <param name="page">页</param>
        /// <param name="size">每页数量</param>
        /// <returns></returns>
        public PagedList<StaffDto> GetList(string keyword, int? departmentId, string departmentIds, UserSexDto? sex, GeneralBooleanDto? roleToSale,
            GeneralBooleanDto? clue, GeneralBooleanDto? incomeExpenses,
            GeneralBooleanDto? roleToOperation, GeneralBooleanDto? adPut, GeneralBooleanDto? roleToWarehousing,
            GeneralBooleanDto? roleToTech, GeneralBooleanDto? roleToFinance, GeneralBooleanDto? roleToPersonnel,
            GeneralBooleanDto? roleToPoliticalCommissar, string joinDate, string resignationDate, int? status,
            GeneralBooleanDto containWage, AccountStatusDto? accountStatus, int? socialSecurity,
            int? contract, int page, int size, int? MasterUserId = null
            )
            => HttpClient.GetForObject<PagedList<StaffDto>>(Method($"GetList?keyword={{keyword}}&departmentId={{departmentId}}" +
                $"&departmentIds={{departmentIds}}&sex={{sex}}" +
                $"&roleToSale={{roleToSale}}" +
                $"&clue={{clue}}" +
                $"&incomeExpenses={{incomeExpenses}}" +
                $"&roleToOperation={{roleToOperation}}" +
                $"&adPut={{adPut}}" +
                $"&roleToWarehousing={{roleToWarehousing}}" +
                $"&roleToTech={{roleToTech}}" +
                $"&roleToFinance={{roleToFinance}}" +
                $"&roleToPersonnel={{roleToPersonnel}}" +
                $"&roleToPoliticalCommissar={{roleToPoliticalCommissar}}" +
                $"&joinDate={{joinDate}}" +
                $"&resignationDate={{resignationDate}}" +
                $"&status={{status}}" +
                $"&containWage={{containWage}}" +
                $"&accountStatus={{accountStatus}}" +
                $"&socialSecurity={{socialSecurity}}" +
                $"&contract={{contract}}" +
                $"&page={{page}}" +
                $"&size={{size}}" +
                $"&MasterUserId={{MasterUserId}}"), keyword, departmentId, departmentIds, sex, roleToSale, clue,
                incomeExpenses, roleToOperation, adPut, roleToWarehousing, roleToTech, roleToFinance, roleToPersonnel,
                roleToPoliticalCommissar, joinDate, resignationDate, status, containWage, accountStatus,
                socialSecurity, contract, page, size, MasterUserId);

        /// <summary>
        /// 查询员工列表
        /// </summary>
        /// <returns></returns>
        public PagedList<StaffDto> GetListStaff(StaffSearchDto searchDto) =>
         HttpClient.PostForObject<PagedList<StaffDto>>(Method(nameof(GetListStaff)),searchDto);

        #region 快速搜索 

        /// <summary>
        /// 搜索（快速搜索）
        /// </summary>
        /// <param name="keyword">关键词搜索</param>
        /// <param name="departmentid">部门id</param>
        /// <param name="status">状态</param>
        /// <returns></returns>
        public PagedList<QuickSearchDto> QuickSearchStaff(string keyword, int? departmentid, int? status) => HttpClient.GetForObject<PagedList<QuickSearchDto>>(Method($"QuickSearchStaff?keyword={{keyword}}&departmentid={{departmentid}}&status={{status}}"), keyword, departmentid, status);

        #endregion

        /// <summary>
        /// 根据ids批量查询员工信息
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public PagedList<StaffDto> GetListByIds(StaffByIdsQueryDto pars) => HttpClient.PostForObject<PagedList<StaffDto>>(Method(nameof(GetListByIds)), pars);

        /// <summary>
        /// 获取员工
        /// </summary>
        /// <param name="id">员工Id</param>
        /// <param name="containWage">是否返回工资</param>
        /// <returns></returns>
        public StaffDto Get(int id, GeneralBooleanDto containWage) => HttpClient.GetForObject<StaffDto>(Method($"Get?id={{id}}&containWage={{containWage}}"), id, containWage);

        /// <summary>
        /// 根据工号查询员工
        /// </summary>
        /// <param name="number">工号</param>
        /// <param name="containWage">是否返回工资</param>
        /// <returns></returns>
        public StaffDto GetByNumber(string number, GeneralBooleanDto containWage) => HttpClient.GetForObject<StaffDto>(Method($"GetByNumber?number={{number}}&containWage={{containWage}}"), number, containWage);

        /// <summary>
        /// 根据手机号查询员工
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="containWage">是否返回工资</param>
        /// <returns></returns>
        public StaffDto GetByPhone(string phone, GeneralBooleanDto containWage) => HttpClient.GetForObject<StaffDto>(Method($"GetByPhone?phone={{phone}}&containWage={{containWage}}"), phone, containWage);


        /// <summary>
        /// 根据身份证查询员工
        /// </summary>
        /// <param name="idCard">身份证</param>
        /// <param name="containWage">是否返回工资</param>
        /// <returns></returns>
        public StaffDto GetByIDCard(string idCard, GeneralBooleanDto containWage) => HttpClient.GetForObject<StaffDto>(Method($"GetByIDCard?idCard={{idCard}}&containWage={{containWage}}"), idCard, containWage);
        
        /// <summary>
        /// 入职
        /// </summary>
        /// <returns></returns>
        public EntityDto Join(StaffPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(Join)), pars);

        /// <summary>
        /// 入职审批
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto JoinApproval(StaffJoinApprovalPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(JoinApproval)), pars);

        /// <summary>
        /// 转正审批
        /// </summary>
        /// <returns></returns>
        public EntityDto TurnPositiveApproval(StaffTurnPositiveApprovalPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(TurnPositiveApproval)), pars);

        /// <summary>
        /// 调岗审批(返回被调岗的部门信息)
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<DepartmentDto> StaffChangeDepartmentApproval(StaffChangeDepartmentApprovalPostDto pars) => HttpClient.PostForObject<ResultTDto<DepartmentDto>>(Method(nameof(StaffChangeDepartmentApproval)), pars);

        /// <summary>
        /// 批量调岗
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<StaffChangeDepartmentBatchResultDto> StaffChangeDepartmentBatch(StaffChangeDepartmentBatchPostDto pars) => HttpClient.PostForObject<ResultTDto<StaffChangeDepartmentBatchResultDto>>(Method(nameof(StaffChangeDepartmentBatch)), pars);

        /// <summary>
        /// 批量调岗审批(返回被调岗的部门信息)
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public ResultTDto<StaffChangeDepartmentApprovalBatchResultDto> StaffChangeDepartmentApprovalBatch(StaffChangeDepartmentApprovalBatchPostDto pars) => HttpClient.PostForObject<ResultTDto<StaffChangeDepartmentApprovalBatchResultDto>>(Method(nameof(StaffChangeDepartmentApprovalBatch)), pars);

        /// <summary>
        /// 离职审批(返回离职的员工信息)
        /// </summary>
        /// <returns></returns>
        public ResultTDto<StaffDto> ResignationApproval(StaffResignationApprovalPostDto pars) => HttpClient.PostForObject<ResultTDto<StaffDto>>(Method(nameof(ResignationApproval)), pars);

        /// <summary>
        /// 工资审批
        /// </summary>
        /// <returns></returns>
        public EntityDto StaffWageApproval(StaffWageApprovalPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(StaffWageApproval)), pars);

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <returns></returns>
        public EntityDto ReSetPass(StaffReSetPassPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(ReSetPass)), pars);

        /// <summary>
        /// 获取待处理工资审批员工列表
        /// </summary>
        /// <returns></returns>
        public PagedList<StaffWageDto> GetPendingWageStaffList(DateTime month) => HttpClient.GetForObject<PagedList<StaffWageDto>>(Method($"GetPendingWageStaffList?month={{month}}"), month.ToString());

        /// <summary>
        /// 获取今日生日人员列表
        /// </summary>
        /// <returns></returns>
        public PagedList<StaffMilestoneDto> GetTodayBirthdayList() => HttpClient.GetForObject<PagedList<StaffMilestoneDto>>(Method(nameof(GetTodayBirthdayList)));

        /// <summary>
        /// 获取当月入职满1年员工列表
        /// </summary>
        /// <returns></returns>
        public PagedList<StaffMilestoneDto> GetJoinYearList() => HttpClient.GetForObject<PagedList<StaffMilestoneDto>>(Method(nameof(GetJoinYearList)));

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public EntityDto Delete(GenericDeletePostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(Delete)), pars);

        /// <summary>
        /// 根据员工状态集合获取在职员工总人数 <br/>
        /// </summary>
        /// <returns></returns>
        public ResultTDto<int> GetNumOfInWorkStaff(IList<int> statusList)
            => HttpClient.PostForObject<ResultTDto<int>>(Method(nameof(GetNumOfInWorkStaff)), statusList);

        /// <summary>
        /// 根据员工状态集合获取销售部门所有员工总人数
        /// </summary>
        /// <returns></returns>
        public ResultTDto<int> GetNumOfSaleDepartmentStaff(IList<int> statusList)
            => HttpClient.PostForObject<ResultTDto<int>>(Method(nameof(GetNumOfSaleDepartmentStaff)), statusList);

        /// <summary>
        /// 通过部门ids获取员工
        /// </summary>
        /// <returns></returns>
        public ResultTDto<List<StaffBriefInfoDto>> GetStaffByDepartmentIds(IList<int> departmentIds)
            => HttpClient.PostForObject<ResultTDto<List<StaffBriefInfoDto>>>(Method(nameof(GetStaffByDepartmentIds)), departmentIds);

        /// <summary>
        /// 通过手机号获取员工列表
        /// </summary>
        /// <returns></returns>
        public ResultTDto<List<StaffBriefInfoDto>> GetStaffListByPhone(GetStaffListByPhonePostDto pars)
            => HttpClient.PostForObject<ResultTDto<List<StaffBriefInfoDto>>>(Method(nameof(GetStaffListByPhone)), pars);


        #region 师徒系统

        /// <summary>
        /// 保存师父记录
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto SaveStaffMaster(MasterBaiPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(SaveStaffMaster)), pars);

        /// <summary>
        /// 徒弟列表
        /// </summary>
        /// <returns></returns>
        public PagedList<MasterPostDto> GetApprenticeList(int page, int size, int? thisLoginUserId = null) => HttpClient.GetForObject<PagedList<MasterPostDto>>(Method($"GetApprenticeList?page={{page}}&size={{size}}&thisLoginUserId={{thisLoginUserId}}"), page, size, thisLoginUserId);

        /// <summary>
        /// 是否同意拜师
        /// </summary>
        /// <returns></returns>
        public EntityDto AgreeDisagreeMasterBai(MasterUserBaiPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(AgreeDisagreeMasterBai)), pars);

        /// <summary>
        /// 删除拜师信息
        /// </summary>
        /// <returns></returns>
        public EntityDto DeleteMasterBai(int staffId) => HttpClient.GetForObject<EntityDto>(Method($"DeleteMasterBai?staffId={{staffId}}"), staffId);

        /// <summary>
        /// 解除师徒关系
        /// </summary>
        /// <returns></returns>
        public EntityDto UnFriend(int staffId) => HttpClient.GetForObject<EntityDto>(Method($"UnFriend?staffId={{staffId}}"), staffId);

        #endregion

        /// <summary>
        /// 员工成为代理
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
        public EntityDto SetAgent([FromBody] SetAgentPostDto pars) => HttpClient.PostForObject<EntityDto>(Method(nameof(SetAgent)), pars);
    }
}
