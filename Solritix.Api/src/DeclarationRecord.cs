/*
 * Maps one record's JSON keys onto string properties through Newtonsoft.Json attributes, so the C#
 * property names can change freely but each attribute string must match its wire key exactly.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
  /// <summary>
  /// Every value, including the date and flag fields, stays as raw text with no parsing or format
  /// check, and a key absent from the JSON leaves its property null.
  /// </summary>
  public class DeclarationRecord
  {
    [JsonProperty("uuid")]
    public string RecordUuid { get; set; }
    [JsonProperty("skssqq")]
    public string TaxPeriodStart { get; set; }
    [JsonProperty("skssqz")]
    public string TaxPeriodEnd { get; set; }
    [JsonProperty("ysbbz")]
    public string DeclarationFormCode { get; set; }
    [JsonProperty("sbsxDm1")]
    public string DeclarationItemCode { get; set; }
    [JsonProperty("yzpzzlDm")]
    public string VoucherTypeCode { get; set; }
    [JsonProperty("hyDm")]
    public string IndustryCode { get; set; }
    [JsonProperty("xzqhszDm")]
    public string RegionCode { get; set; }
    [JsonProperty("jdxzDm")]
    public string StreetCode { get; set; }
    [JsonProperty("zgswskfjDm")]
    public string TaxBureauCode { get; set; }
    [JsonProperty("djxh")]
    public string RegistrationNo { get; set; }
    [JsonProperty("zfbz1")]
    public string InvalidFlag { get; set; }
    [JsonProperty("zfrq1")]
    public string InvalidDate { get; set; }
    [JsonProperty("zfrDm")]
    public string InvalidPersonCode { get; set; }
    [JsonProperty("lrrDm")]
    public string EntryPersonCode { get; set; }
    [JsonProperty("lrrq")]
    public string EntryDate { get; set; }
    [JsonProperty("xgrDm")]
    public string ModifyPersonCode { get; set; }
    [JsonProperty("xgrq")]
    public string ModifyDate { get; set; }
  }
}
