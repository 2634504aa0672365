/*
 * Reads and batch-saves the company links of a department through the DepartmentLinkCompanyInfo
 * endpoints, returning each reply wrapped in ResultTDto or EntityDto.
 */
using System.Collections.Generic;
using JALNOREL.Utility.Domain;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;

namespace JALNOREL.Account.Client.Clients
{
    public class DepartmentLinkCompanyInfoClientService : AccountBaseRestClient
    {
        protected override string Controller => "DepartmentLinkCompanyInfo";

        /// <summary>
        /// The template's {departmentId} placeholder is filled by the DepartmentId argument, the
        /// only value passed.
        /// </summary>
        public ResultTDto<IList<DepartmentLinkCompanyInfoDto>> GetObjectListByDepartmentId(int DepartmentId) => HttpClient.GetForObject<ResultTDto<IList<DepartmentLinkCompanyInfoDto>>>(Method($"GetObjectListByDepartmentId?departmentId={{departmentId}}"), DepartmentId);

        /// <summary>
        /// The whole save DTO goes as one POST body.
        /// </summary>
        public EntityDto BatchAdd(DepartmentLinkCompanyInfoSavePostDto dto) => HttpClient.PostForObject<EntityDto>(Method(nameof(BatchAdd)), dto);

        /// <summary>
        /// Both ids go in the query, in the template's order.
        /// </summary>
        public ResultTDto<DepartmentLinkCompanyInfoDto> GetByDepartmentIdAndCompanyId(int departmentId, int companyId) => HttpClient.GetForObject<ResultTDto<DepartmentLinkCompanyInfoDto>>(Method($"GetByDepartmentIdAndCompanyId?departmentId={{departmentId}}&companyId={{companyId}}"), departmentId, companyId);
    }
}
