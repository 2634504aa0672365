/*
 * Carries an array of integer ids and a ContainWage flag, marked Serializable.
 */
using JALNOREL.Utility.Domain;
using System;

namespace JALNOREL.Account.Contract.QueryDto
{
    [Serializable]
    public class UnionInfoByIdsQueryDto 
    {
        public int[] Ids { get; set; }
        public GeneralBooleanDto ContainWage { get; set; }
    }
}
