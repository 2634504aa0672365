/*
 * Selects staff by an integer id array, with a containWage flag.
 */
using JALNOREL.Utility.Domain;

namespace JALNOREL.Account.Contract.QueryDto
{
    [System.Serializable]
    public class StaffByIdsQueryDto 
    {
        public int[] Ids { get; set; }
        public GeneralBooleanDto containWage { get; set; }
    }
}
