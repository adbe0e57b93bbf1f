/*
 * Deserialization targets for one service listing response, read with Newtonsoft.Json: each
 * JsonProperty attribute binds a short wire key to a readable property, so renaming a C# property
 * is harmless but editing the attribute string changes which JSON field is read. One class carries
 * taxpayer registration details, and three grid classes each wrap a single list under its own key.
 * No class holds logic, validation or state beyond its properties.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Every field is a plain string, including the start date and phone numbers, so any parsing or
    /// format checking is left to the code that reads this object.
    /// </summary>
    public class TaxpayerInfo
    {
        [JsonProperty("djxh")]
        public string RegistrationNumber { get; set; }

        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }

        [JsonProperty("nsrmc")]
        public string TaxpayerName { get; set; }

        [JsonProperty("hyxlmc")]
        public string IndustryName { get; set; }

        [JsonProperty("djzclxmc")]
        public string RegistrationTypeName { get; set; }

        [JsonProperty("nsrztmc")]
        public string TaxpayerStatusName { get; set; }

        [JsonProperty("kyslrq")]
        public string BusinessStartDate { get; set; }

        [JsonProperty("zgswj")]
        public string ResponsibleTaxOffice { get; set; }

        [JsonProperty("fddbrxm")]
        public string LegalRepresentativeName { get; set; }

        [JsonProperty("cwfzrxm")]
        public string FinanceHeadName { get; set; }

        [JsonProperty("zcdz")]
        public string RegisteredAddress { get; set; }

        [JsonProperty("bsry")]
        public string TaxHandlerName { get; set; }

        [JsonProperty("bsrlxdh")]
        public string TaxHandlerPhone { get; set; }

        [JsonProperty("cwfzrlxdh")]
        public string FinanceHeadPhone { get; set; }

        [JsonProperty("fddbrlxdh")]
        public string LegalRepresentativePhone { get; set; }

        [JsonProperty("jyfw")]
        public string BusinessScope { get; set; }
    }

    /// <summary>
    /// If the grid key is absent from the JSON, Newtonsoft leaves this list null rather than empty,
    /// so callers should check it before iterating.
    /// </summary>
    public class PaymentApprovalGrid
    {
        [JsonProperty("sfglfwsxqd_jnspGridlb")]
        public List<PaymentApprovalItem> PaymentApprovalItems { get; set; }
    }

    public class PaymentApprovalItem
    {
        [JsonProperty("zsxmmc")]
        public string TaxItemName { get; set; }

        [JsonProperty("zspmmc")]
        public string TaxCategoryName { get; set; }

        /// <summary>
        /// Holds either a rate or a per-unit amount as unparsed text, so its numeric meaning
        /// depends on the item it belongs to.
        /// </summary>
        [JsonProperty("slhdwse")]
        public string TaxRateOrUnitAmount { get; set; }

        [JsonProperty("nsqxmc")]
        public string TaxPeriodName { get; set; }

        [JsonProperty("sbqxmc")]
        public string DeclarationPeriodName { get; set; }
    }

    public class PreferentialPolicyGrid
    {
        [JsonProperty("sfglfwsxqd_yhzcGridlb")]
        public List<PreferentialPolicyItem> PreferentialPolicyItems { get; set; }
    }

    public class PreferentialPolicyItem
    {
        [JsonProperty("zsxmmc")]
        public string TaxItemName { get; set; }

        /// <summary>
        /// The map and string forms of the terms (and likewise of the content below) bind to
        /// separate keys, and nothing here keeps them consistent. The map needs a JSON object whose
        /// values convert to strings.
        /// </summary>
        [JsonProperty("zctm")]
        public Dictionary<string, string> PolicyTermsMap { get; set; }

        [JsonProperty("zctmstr")]
        public string PolicyTermsText { get; set; }

        [JsonProperty("zcnr")]
        public Dictionary<string, string> PolicyContentMap { get; set; }

        [JsonProperty("zcnrstr")]
        public string PolicyContentText { get; set; }

        [JsonProperty("yhslv")]
        public string PreferentialRate { get; set; }

        [JsonProperty("yhqx")]
        public string PreferentialPeriod { get; set; }

        [JsonProperty("xsfs")]
        public string ReductionMethod { get; set; }

        [JsonProperty("sytj")]
        public string ApplicableConditions { get; set; }

        [JsonProperty("zclx")]
        public string PolicyType { get; set; }

        [JsonProperty("bqmc")]
        public string TagName { get; set; }

        [JsonProperty("czurl")]
        public string ActionUrl { get; set; }
    }

    /// <summary>
    /// Follows the same single-list wrapper pattern as the other grids, with the same
    /// null-when-missing behaviour.
    /// </summary>
    public class PreferentialPolicyDetailGrid
    {
        [JsonProperty("sfglfwsxqd_yhzc_psGridlb")]
        public List<PolicyDetail> PreferentialPolicyDetailItems { get; set; }
    }
}
