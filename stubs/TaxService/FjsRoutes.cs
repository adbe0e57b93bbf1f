// Stand-in for the filing service's FJS endpoint that BsApi posts its XML request to: the survey
// registration of investor shares (三方人独定). It is not the real service. The shares come from
// "fjs.sfzrd" in the seeded data (keyed by nsrsbh); only investors registered for the asked period are
// returned, and the "remainder" row goes out as "0%" for the client to fill in.
using System;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    public static class FjsRoutes
    {
        [Route("api/getFjsSfzrdInfo")]
        static StubReply GetFjsSfzrdInfo(StubRequest r)
        {
            var body = XDocument.Parse(r.Body).Descendants().ToDictionary(e => e.Name.LocalName, e => e.Value, StringComparer.OrdinalIgnoreCase);
            string Get(string k) => body.TryGetValue(k, out var v) ? v : "";
            var investors = r.State.SelectToken("fjs.sfzrd")?[Get("nsrsbh")] as JArray;
            if (investors == null) return new JObject { ["dataArea"] = new JObject() };
            string q = Get("skssqq"), z = Get("skssqz");
            var rows = new JArray(investors.Cast<JObject>()
                .Where(x => string.CompareOrdinal((string)x["yxqq"], z) <= 0 && string.CompareOrdinal((string)x["yxqz"], q) >= 0)
                .Select(x => new JObject
                {
                    ["sfzrdxm"] = x["sfzrdxm"],
                    ["tzzmc"] = x["tzzmc"],
                    ["tzzsfzrdbl"] = (string)x["sfzrdxm"] == "remainder" ? "0%" : x["tzzsfzrdbl"]
                }));
            return new JObject { ["dataArea"] = new JObject { ["sfdcdjbGrid"] = new JObject { ["sfzrdxxes"] = rows } } };
        }
    }
}
