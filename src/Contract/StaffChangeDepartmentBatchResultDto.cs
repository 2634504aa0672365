/*
 * Holds counts and messages for a batch department change; Messages starts empty, not null.
 */
using System.Collections.Generic;

namespace JALNOREL.Account.Contract
{
    public class StaffChangeDepartmentBatchResultDto
    {
        public int TotalCount { get; set; }

        public int SuccessCount { get; set; }

        public int FailCount { get; set; }

        public IList<string> Messages { get; set; } = new List<string>();
    }
}
