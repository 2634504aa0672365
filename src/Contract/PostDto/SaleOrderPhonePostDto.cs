/*
 * Posts a batch of UID and phone pairs, with one SaleOrderPhoneDetailDto per DataList entry.
 */
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto;

public class SaleOrderPhonePostDto
{
    public List<SaleOrderPhoneDetailDto> DataList { get; set; }
}

public class SaleOrderPhoneDetailDto
{
    public int UID { get; set; }
    public string Phone { get; set; }
}
