/*
 * Describes one declaration record for Newtonsoft.Json, mapping abbreviated JSON keys onto
 * readable property names. Every value, amounts and dates included, is kept as a string, so
 * callers parse them themselves.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// 申报数据集合对象
    /// </summary>
    public class DeclareRecord
    {
        [JsonProperty("ZsxmDm")]
        public string TaxItemCode { get; set; }
        [JsonProperty("ZsxmMc")]
        public string TaxItemName { get; set; }

        [JsonProperty("ZspmDm")]
        public string TaxGoodsCode { get; set; }

        [JsonProperty("ZspmMc")]
        public string TaxGoodsName { get; set; }

        [JsonProperty("NsqxDm")]
        public string TaxpayerNatureCode { get; set; }

        [JsonProperty("NsqxMc")]
        public string TaxpayerNatureName { get; set; }

        [JsonProperty("Sbqx")]
        public string DeclarePeriod { get; set; }

        [JsonProperty("Skssqq")]
        public string TaxPeriodStart { get; set; }

        [JsonProperty("Skssqz")]
        public string TaxPeriodEnd { get; set; }

        /// <summary>
        /// The JSON key Sbzt maps onto cxsStatus as named, and serialized output still uses Sbzt
        /// whatever the property is called.
        /// </summary>
        [JsonProperty("Sbzt")]
        public string cxsStatus { get; set; }

        [JsonProperty("Jkzt")]
        public string PaymentStatus { get; set; }

        /// <summary>
        /// The payable amount arrives as text, and converting it to a number is left to the
        /// consumer; a missing key leaves it null.
        /// </summary>
        [JsonProperty("Ybtse")]
        public string PayableTaxAmount { get; set; }

        [JsonProperty("YzpzzlDm")]
        public string VoucherTypeCode { get; set; }

        [JsonProperty("PzXh")]
        public string VoucherSerialNo { get; set; }

        [JsonProperty("KjzdzzMc")]
        public string AccountingAttributeName { get; set; }

        [JsonProperty("KjzdzzDm")]
        public string AccountingAttributeCode { get; set; }

        /// <summary>
        /// 申报表（sbb）JSON
        /// </summary>
        [JsonProperty("jsonData")]
        public string jsonData { get; set; }
    }
}
