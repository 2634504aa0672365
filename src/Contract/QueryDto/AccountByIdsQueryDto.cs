/*
 * Request bodies that select accounts either by an array of integer ids or by a list of number
 * strings.
 */
using System;
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.QueryDto
{
    [Serializable]
    public class AccountByIdsQueryDto 
    {
        public int[] Ids { get; set; }
    }
    [Serializable]
    public class AccountByNumbersQueryDto
    {
        public List<string> Numbers { get; set; }
    }
}
