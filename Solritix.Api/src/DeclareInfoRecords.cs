/*
 * Plain data classes that Newtonsoft.Json fills from JSON responses. Properties marked
 * JsonProperty take their values from the short wire keys, while unmarked properties are matched
 * to keys by their own names. Values arrive as text, and any key that is absent leaves its
 * property null, since nullable checks are off.
 */
#nullable disable
using Newtonsoft.Json;
namespace Solritix.Api;

public class zlbsGrid
{
    [JsonProperty("zlbsGridlb")]
    public System.Collections.Generic.List<TaxItemRecord> TaxItems { get; set; }
}

/// <summary>
/// Dates, amounts and statuses are all kept as strings, so callers must parse and validate them.
/// </summary>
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
    [JsonProperty("ybtse")]
    public string TaxPayable { get; set; }
    [JsonProperty("jkzt")]
    public string PaymentStatus { get; set; }
}

/// <summary>
/// This class reads a subset of the keys used by DeclaredTaxRecord. Here zsxmDm and zsxmmc fill
/// SubjectCode and SubjectName, where DeclaredTaxRecord names them TaxItemCode and TaxItemName.
/// </summary>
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
    /// <summary>
    /// There is no JsonProperty attribute, so the incoming key must equal this property name;
    /// Newtonsoft matches it case-insensitively when deserializing.
    /// </summary>
    public sfdcdjbGrid sfdcdjbGrid { get; set; }
}

public class sfdcdjbGrid
{
    public System.Collections.Generic.List<sfzrdxx> sfzrdxxes { get; set; }
}

/// <summary>
/// 福建省调查登记表（三方人独定）应答：dataArea 即 SfzrdBackInfo
/// </summary>
public class sfdcdjb
{
    /// <summary>
    /// A response is read through sfdcdjb, then dataArea, then sfdcdjbGrid, then sfzrdxxes, and any
    /// link in that chain can be null.
    /// </summary>
    public SfzrdBackInfo dataArea { get; set; }
}

/// <summary>
/// 三方人独定的一个投资人：项目与份额（如 "30%"；项目 "remainder" 的份额由调用方补足）
/// </summary>
public class sfzrdxx
{
    public string sfzrdxm { get; set; }
    /// <summary>投资人名称</summary>
    public string tzzmc { get; set; }
    /// <summary>投资人三方人独定比例</summary>
    public string tzzsfzrdbl { get; set; }
}
