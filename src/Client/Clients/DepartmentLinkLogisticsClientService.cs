/*
 * Lists and batch-adds the logistics links of a department through the DepartmentLinkLogistics
 * endpoints.
 */
using System.Collections.Generic;
using JALNOREL.Utility.Domain;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;

namespace JALNOREL.Account.Client.Clients
{
    public class DepartmentLinkLogisticsClientService : AccountBaseRestClient
    {
        protected override string Controller => "DepartmentLinkLogistics";

        /// <summary>
        /// Unlike the company-info client, the reply is a bare IList, not wrapped in ResultTDto.
        /// </summary>
        public IList<DepartmentLinkLogisticsDto> GetObjectListByDepartmentId(int departmentId) => HttpClient.GetForObject<IList<DepartmentLinkLogisticsDto>>(Method($"GetObjectListByDepartmentId?departmentId={{departmentId}}"), departmentId);

        /// <summary>
        /// The whole batch goes as one POST body.
        /// </summary>
        public EntityDto BatchAdd(DepartmentLinkLogisticsBatchAddDto departmentLinkLogisticsBatchAddDto) => HttpClient.PostForObject<EntityDto>(Method(nameof(BatchAdd)), departmentLinkLogisticsBatchAddDto); 
    }
}
