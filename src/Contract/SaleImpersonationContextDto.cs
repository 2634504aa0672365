/*
 * Records one impersonation session: the target sales user, the operator acting as them, operator
 * and consumer IP strings, a reason, and issue and expiry times named as UTC.
 */
using System;

namespace JALNOREL.Account.Contract
{
    public class SaleImpersonationContextDto
    {
        public string SessionId { get; set; }
        public int TargetUserId { get; set; }
        public string TargetNumber { get; set; }
        public string TargetName { get; set; }
        public int OperatorUserId { get; set; }
        public string OperatorNumber { get; set; }
        public string OperatorName { get; set; }
        public string OperatorIp { get; set; }
        public string ConsumerIp { get; set; }
        public string Reason { get; set; }
        public DateTime IssuedAtUtc { get; set; }
        public DateTime ExpiresAtUtc { get; set; }
    }
}
