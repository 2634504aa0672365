/*
 * Client for the SysSetting endpoints. It reads and updates system settings, the order
 * gross-margin commission mode, sale-order phone numbers and customer-source settings, and it can
 * trigger a Redis-to-MySQL migration. Each method sends one request through the inherited
 * HttpClient to an action built by Method and returns the reply, mostly wrapped in ResultTDto.
 * Several reads use POST so that id lists or filter objects travel in the body rather than the
 * query string.
 */
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;

namespace JALNOREL.Account.Client.Clients
{
    /// <summary>
    /// 第二版系统设置相关
    /// </summary>
    public class SysSettingClient: AccountBaseRestClient
    {
        /// <summary>
        /// 对应的接口controller地址
        /// </summary>
        protected override string Controller => "SysSetting";

        /// <summary>
        /// 修改系统设置信息 动态化数据
        /// </summary>
        public ResultTDto<bool> UpdateSysSetting(SysSettingPostDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<bool>>(Method("UpdateSysSetting"), pars);
        }

        /// <summary>
        /// 获取系统设置信息 动态化数据
        /// </summary>
        [HttpGet]
        public ResultTDto<SysSettingDto> GetSysSetting(int? firstDepartmentId = null)
        {
            // firstDepartmentId is optional and defaults to null. What the query string carries
            // for null is left to the inherited HttpClient's placeholder handling.
            return HttpClient.GetForObject<ResultTDto<SysSettingDto>>(Method("GetSysSetting?firstDepartmentId={firstDepartmentId}"), firstDepartmentId);
        }

        /// <summary>
        /// 获取所有配置过企业微信OA的一级部门Id对应的联盟名称
        /// </summary>
        public ResultTDto<List<SysSettingDto>> GetListConfigedWeComOA()
        {
            // No arguments are taken, so Method gets a bare action name with no query template.
            return HttpClient.GetForObject<ResultTDto<List<SysSettingDto>>>(Method("GetListConfigedWeComOA"));
        }

        /// <summary>
        /// 将系统设置从Redis迁移到Mysql
        /// </summary>
        [HttpPost]
        public ResultTDto<bool> MigrateRedisToMysql()
        {
            // No parameters are needed, yet PostForObject is still given an empty anonymous object
            // as the request body.
            return HttpClient.PostForObject<ResultTDto<bool>>(Method("MigrateRedisToMysql"), new { });
        }

        /// <summary>
        /// 订单毛利率提成模式设置
        /// </summary>
        [HttpPost]
        public ResultTDto<bool> OrderGrossMarginCommissionModeSetting(OrderGrossMarginCommissionModeDto pars)
        {
            return HttpClient.PostForObject<ResultTDto<bool>>(Method("OrderGrossMarginCommissionModeSetting"), pars);
        }

        /// <summary>
        /// 获取订单毛利率提成模式
        /// </summary>
        [HttpGet]
        public ResultTDto<OrderGrossMarginCommissionModeDto> GetOrderGrossMarginCommissionMode(int firstDepartmentId)
        {
            // Unlike GetSysSetting, firstDepartmentId is required here, so a department must
            // always be given.
            return HttpClient.GetForObject<ResultTDto<OrderGrossMarginCommissionModeDto>>(Method("GetOrderGrossMarginCommissionMode?firstDepartmentId={firstDepartmentId}"), firstDepartmentId);
        }

        /// <summary>
        /// 保存系统设置中的销售订单手机号
        /// </summary>
        public EntityDto SaveSaleOrderPhone(SaleOrderPhonePostDto pars)
        {
            return HttpClient.PostForObject<EntityDto>(Method("SaveSaleOrderPhone"), pars);
        }

        /// <summary>
        /// 获取销售订单手机号
        /// </summary>
        public PagedList<SaleOrderPhoneDetailDto> GetSaleOrderPhone( GenericIdListPostDto pars)
        {
           // This read is sent as POST, with the GenericIdListPostDto carrying its id list in the
           // body rather than the query string.
           return HttpClient.PostForObject<PagedList<SaleOrderPhoneDetailDto>>(Method("GetSaleOrderPhone"), pars);
        }

        /// <summary>
        /// 根据设置来源一级部门id 及 对应设置项获取设置数据
        /// </summary>
        [HttpPost]
        public ResultTDto<List<CustomerSourceSysSettingDto>> GetCustomerSourceSysSetting(CustomerSourceSysSettingPostDto pars)
        {
            // The source first-level department and the requested setting items travel in the
            // posted DTO, and the reply is a list wrapped in ResultTDto.
            return HttpClient.PostForObject<ResultTDto<List<CustomerSourceSysSettingDto>>>(Method("GetCustomerSourceSysSetting"), pars);
        }

        /// <summary>
        /// 根据客资渠道 获取对应 (微信/手机号/预留字段) 类型
        /// </summary>
        [HttpPost]
        public ResultTDto<List<CustomerSourceSysSettingDto>> GetCustomerSourceByPromotionChannelSysSetting(PromotionChannelTypePostDto pars)
        {
            // The reply has the same shape as GetCustomerSourceSysSetting, but the lookup is
            // driven by the promotion channel type in PromotionChannelTypePostDto.
            return HttpClient.PostForObject<ResultTDto<List<CustomerSourceSysSettingDto>>>(Method("GetCustomerSourceByPromotionChannelSysSetting"), pars);
        }
    }
}
