/*
 * Data classes that Newtonsoft.Json binds to JSON through short keys: a query form, a detailed
 * invoice record and a pagination block. The form and the record share their first four keys, so
 * one JSON object with those keys can fill either type.
 */
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_Invoice.Dto
{
    /// <summary>
    /// 用于增值税发票查询的表单参数
    /// </summary>
    public class InvoiceExaminationParam
    {
        /// <summary>发票代码</summary>
        [JsonProperty("fpdm")]
        public string InvoiceCode { get; set; }

        /// <summary>发票号码</summary>
        [JsonProperty("fphm")]
        public string InvoiceNumber { get; set; }

        /// <summary>开票日期</summary>
        [JsonProperty("kprq")]
        public string IssueDate { get; set; }

        /// <summary>发票类型</summary>
        [JsonProperty("fplx")]
        public string InvoiceType { get; set; }
        /// <summary>
        /// With no JsonProperty, this travels under the key other.
        /// </summary>
        public string other { get; set; }
    }

    public class ElectronicInvoiceInfo
    {
        [JsonProperty("fpdm")]
        public string InvoiceCode { get; set; }
        [JsonProperty("fphm")]
        public string InvoiceNumber { get; set; }
        [JsonProperty("kprq")]
        public string IssueDate { get; set; }
        [JsonProperty("fplx")]
        public string InvoiceType { get; set; }
        /// <summary>
        /// These fields extend the four shared keys and are strings, so their text is kept without
        /// parsing.
        /// </summary>
        [JsonProperty("kpje")]
        public string IssueAmount { get; set; }
        [JsonProperty("jym")]
        public string CheckCode { get; set; }
        [JsonProperty("gfmc")]
        public string BuyerName { get; set; }
        [JsonProperty("gfsh")]
        public string BuyerTaxId { get; set; }
        [JsonProperty("bz")]
        public string Remark { get; set; }
        [JsonProperty("fpzt")]
        public string InvoiceStatus { get; set; }
    }

    public class Pagination
    {
        /// <summary>
        /// count and limit keep their own names as keys, while curr maps to Current, and decimal
        /// accepts fractional JSON numbers.
        /// </summary>
        public decimal count { get; set; }
        [JsonProperty("curr")]
        public decimal Current { get; set; }
        public decimal limit { get; set; }

        [JsonProperty("path")]
        public string Path { get; set; }
    }
}
