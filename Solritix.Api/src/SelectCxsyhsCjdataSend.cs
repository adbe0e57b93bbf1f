/*
 * Holds three strings that Newtonsoft.Json writes and reads under the keys djxh, skssqq and
 * skssqz, without validating them.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
  public class SelectCxsyhsCjdataSend
  {
    [JsonProperty("djxh")]
    public string RegistrationNo { get; set; }
    [JsonProperty("skssqq")]
    public string TaxPeriodStart { get; set; }
    [JsonProperty("skssqz")]
    public string TaxPeriodEnd { get; set; }
  }
}
