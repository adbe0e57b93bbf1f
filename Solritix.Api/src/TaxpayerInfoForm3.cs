/*
 * Holds taxpayer registration details under short JSON keys. The save request nests this object
 * under its nsrxxForm key.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
  /// <summary>
  /// Registration details of the taxpayer; every field, including period bounds, is held as text.
  /// </summary>
  public class TaxpayerInfoForm3
  {
    [JsonProperty("djxh")]
    public string RegistrationNo { get; set; }

    [JsonProperty("nsrmc")]
    public string TaxpayerName { get; set; }

    [JsonProperty("skssqq")]
    public string PeriodStart { get; set; }

    [JsonProperty("skssqz")]
    public string PeriodEnd { get; set; }

    [JsonProperty("nsrsbh")]
    public string TaxpayerId { get; set; }

    [JsonProperty("sbsxDm1")]
    public string DeclarationTypeCode { get; set; }

    /// <summary>
    /// Has no JsonProperty attribute, so Newtonsoft.Json uses the property name QualificationCode
    /// as its key, unlike the short keys of its siblings.
    /// </summary>
    public string QualificationCode { get; set; }

    [JsonProperty("hyDm")]
    public string IndustryCode { get; set; }

    [JsonProperty("xzqhszDm")]
    public string RegionCode { get; set; }

    [JsonProperty("jdxzDm")]
    public string StreetCode { get; set; }

    [JsonProperty("zgswskfjDm")]
    public string TaxBureauCode { get; set; }
  }
}
