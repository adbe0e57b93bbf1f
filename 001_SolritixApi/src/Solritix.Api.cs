#nullable disable
using Newtonsoft.Json;
namespace Solritix.Api;

public class zlbsGrid
{
    /// <summary>
    /// Newtonsoft leaves this list null when the key is absent, so callers must check for null as
    /// well as empty.
    /// </summary>
    [JsonProperty("zlbsGridlb")]
    public System.Collections.Generic.List<TaxItemRecord> TaxItems { get; set; }
}

public class DeclaredTaxRecord
{
    [JsonProperty("zsxmDm")]
    public string TaxItemCode { get; set; }
    [JsonProperty("zsxmmc")]
    public string TaxItemName { get; set; }
    [JsonProperty("zspmDm")]
    public string CategoryCode { get; set; }
    [JsonProperty("zspmmc")]
    public string CategoryName { get; set; }
    /// <summary>
    /// Period bounds stay text, so comparing them as strings gives date order only if every value
    /// uses one fixed, zero-padded format.
    /// </summary>
    [JsonProperty("skssqq")]
    public string TaxPeriodStart { get; set; }
    [JsonProperty("skssqz")]
    public string TaxPeriodEnd { get; set; }
    [JsonProperty("sbqx")]
    public string DeclarationPeriod { get; set; }
    [JsonProperty("xzqhszDm")]
    public string RegionCode { get; set; }
    [JsonProperty("xzqhmc")]
    public string RegionName { get; set; }
    [JsonProperty("yzpzzlDm")]
    public string VoucherTypeCode { get; set; }
    [JsonProperty("nssbrq")]
    public string FilingDate { get; set; }
    [JsonProperty("sbzt")]
    public string FilingStatus { get; set; }
    [JsonProperty("pzxh")]
    public string VoucherSerialNo { get; set; }
    [JsonProperty("sbuuid")]
    public string FilingId { get; set; }
    /// <summary>
    /// The amount stays a string like every other field, so nothing parses it here; callers must
    /// convert it before doing arithmetic.
    /// </summary>
    [JsonProperty("ybtse")]
    public string TaxPayable { get; set; }
    [JsonProperty("jkzt")]
    public string PaymentStatus { get; set; }
}

public class TaxItemRecord
{
    [JsonProperty("zsxmDm")]
    public string SubjectCode { get; set; }
    [JsonProperty("zsxmmc")]
    public string SubjectName { get; set; }
    [JsonProperty("skssqq")]
    public string TaxPeriodStart { get; set; }
    [JsonProperty("skssqz")]
    public string TaxPeriodEnd { get; set; }
    [JsonProperty("sbqx")]
    public string DeclarationPeriod { get; set; }
    [JsonProperty("xzqhszDm")]
    public string RegionCode { get; set; }
    [JsonProperty("xzqhmc")]
    public string RegionName { get; set; }
    [JsonProperty("sbzt")]
    public string FilingStatus { get; set; }
}

public class SfzrdBackInfo
{
    public ReturnInfoGrid ResultInfo { get; set; }
}

public class ReturnInfoGrid
{
    /// <summary>
    /// Null when the response lacks this key.
    /// </summary>
    public System.Collections.Generic.List<DeclarationRecord> Records { get; set; }
}
