/*
 * Lists and batch-adds the product links of a department through the DepartmentLinkProduct
 * endpoints.
 */
using System.Collections.Generic;
using JALNOREL.Utility.Domain;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;

namespace JALNOREL.Account.Client.Clients
{
    public class DepartmentLinkProductClientService : AccountBaseRestClient
    {
        protected override string Controller => "DepartmentLinkProduct";

        /// <summary>
        /// The reply is a bare IList, not wrapped in ResultTDto.
        /// </summary>
        public IList<DepartmentLinkProductDto> GetObjectListByDepartmentId(int departmentId) => HttpClient.GetForObject<IList<DepartmentLinkProductDto>>(Method($"GetObjectListByDepartmentId?departmentId={{departmentId}}"), departmentId);

        /// <summary>
        /// The whole batch goes as one POST body.
        /// </summary>
        public EntityDto BatchAdd(DepartmentLinkProductBatchAddDto departmentLinkProductBatchAddDto) => HttpClient.PostForObject<EntityDto>(Method(nameof(BatchAdd)), departmentLinkProductBatchAddDto);
    }
}
