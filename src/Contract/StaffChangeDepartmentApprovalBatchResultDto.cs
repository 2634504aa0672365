/*
 * Holds the counts and messages of a batch department-change approval, and for each successful
 * item its id, staff id and department.
 */
using System.Collections.Generic;

namespace JALNOREL.Account.Contract
{
    public class StaffChangeDepartmentApprovalBatchResultDto
    {
        public int TotalCount { get; set; }

        public int SuccessCount { get; set; }

        public int FailCount { get; set; }

        /// <summary>
        /// Both lists start empty, not null, so callers can add to them directly.
        /// </summary>
        public IList<string> Messages { get; set; } = new List<string>();

        public IList<StaffChangeDepartmentApprovalBatchSuccessDto> SuccessItems { get; set; } = new List<StaffChangeDepartmentApprovalBatchSuccessDto>();
    }

    public class StaffChangeDepartmentApprovalBatchSuccessDto
    {
        public int Id { get; set; }

        public int StaffId { get; set; }

        public DepartmentDto Department { get; set; }
    }
}
