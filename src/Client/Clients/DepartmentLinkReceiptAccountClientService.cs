/*
 * Lists and batch-adds the receipt-account links of a department through the
 * DepartmentLinkReceiptAccount endpoints.
 */
using System.Collections.Generic;
using JALNOREL.Utility.Domain;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;

namespace JALNOREL.Account.Client.Clients
{
    public class DepartmentLinkReceiptAccountClientService : AccountBaseRestClient
    {
        protected override string Controller => "DepartmentLinkReceiptAccount";

        /// <summary>
        /// The reply is a bare IList, not wrapped in ResultTDto.
        /// </summary>
        public IList<DepartmentLinkReceiptAccountDto> GetObjectListByDepartmentId(int departmentId) => HttpClient.GetForObject<IList<DepartmentLinkReceiptAccountDto>>(Method($"GetObjectListByDepartmentId?departmentId={{departmentId}}"), departmentId);

        /// <summary>
        /// The whole batch goes as one POST body and returns an EntityDto.
        /// </summary>
        public EntityDto BatchAdd(DepartmentLinkReceiptAccountBatchAddDto departmentLinkReceiptAccountBatchAddDto) => HttpClient.PostForObject<EntityDto>(Method(nameof(BatchAdd)), departmentLinkReceiptAccountBatchAddDto);  
    }
}
