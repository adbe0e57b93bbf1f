// Stand-in routes for the SOAP DataService, through its HTTP POST binding (DataService.asmx/Method
// with form fields): customers' regions are kept under "kgCustomers" and the notices under "notices"
// in the state. Not the real service.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.EvrovelService
{
    public static class DataServiceRoutes
    {
        [Route("DataService.asmx/UpdateKGCustomer")]
        static StubReply UpdateKGCustomer(StubRequest r)
        {
            string id = r.Param("id");
            if (string.IsNullOrEmpty(id))
                return new StubReply { Status = 400, Body = "{\"msg\":\"no customer id\"}" };
            var customers = r.State["kgCustomers"] as JObject ?? (JObject)(r.State["kgCustomers"] = new JObject());
            customers[id] = new JObject { ["name"] = r.Param("name"), ["country"] = r.Param("country"), ["address"] = r.Param("address") };
            return "true";
        }

        [Route("DataService.asmx/UpteCustomerInfo")]
        static StubReply UpteCustomerInfo(StubRequest r)
        {
            string id = r.Param("id");
            var notice = Notices(r).FirstOrDefault(n => (string)n["Id"] == id);
            if (notice == null)
                return new StubReply { Status = 404, Body = "{\"msg\":\"no notice " + id + "\"}" };
            notice["read"] = true;
            return "true";
        }

        /// <summary>The notices for everyone and those for the given customer.</summary>
        [Route("DataService.asmx/GetCustomerInfo")]
        static StubReply GetCustomerInfo(StubRequest r)
        {
            string customer = r.Param("customerId");
            return new JArray(Notices(r).Where(n => n["customerId"] == null || (string)n["customerId"] == customer));
        }

        private static JArray Notices(StubRequest r)
        {
            return r.State["notices"] as JArray ?? (JArray)(r.State["notices"] = new JArray());
        }
    }
}
