/*
 * Notification payload whose DataMember attributes give each property a camelCase name, such as
 * merchantId for MerchantId. Amount, OriginAmount and the ids are integers. Session id, currency,
 * statement and sign are strings. No member computes or checks anything.
 */
using System.Runtime.Serialization;

namespace CalvoTro.coreTest.ProAkademia.BlueMedia.Dto
{
    public class P24NotifyDto
    {
        [DataMember(Name = "merchantId")]
        public int MerchantId { get; set; }
        [DataMember(Name = "posId")]
        public int PosId { get; set; }
        [DataMember(Name = "sessionId")]
        public string SessionId { get; set; }
        [DataMember(Name = "amount")]
        public int Amount { get; set; }
        [DataMember(Name = "originAmount")]
        public int OriginAmount { get; set; }
        [DataMember(Name = "currency")]
        public string Currency { get; set; }
        [DataMember(Name = "orderId")]
        public int OrderId { get; set; }
        [DataMember(Name = "methodId")]
        public int MethodId { get; set; }
        [DataMember(Name = "statement")]
        public string Statement { get; set; }
        [DataMember(Name = "sign")]
        public string Sign { get; set; }
    }
}
