/*
 * Calls the data service's web methods by form-encoded POST to baseUrl plus "DataService.asmx/"
 * plus the method name, and reads the body as UTF-8 text. Only GetCustomerInfo uses the reply,
 * parsing it as a JSON array of CusInfoItem; the other two discard it. Network and HTTP errors are
 * not caught here and reach the caller. DataServiceFactory builds a new DataService from
 * WebServiceType.BaseUrl on each call.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using EVROVEL.Application.DTO;
using Newtonsoft.Json;

namespace EVROVEL.Main
{
    /// <summary>Client of the SOAP data service, called through its HTTP POST binding (DataService.asmx/Method).</summary>
    public class DataService
    {
        private readonly string baseUrl;

        public DataService(string baseUrl)
        {
            // Trailing slashes are trimmed first, so "host/" and "host" both give
            // "host/DataService.asmx/".
            this.baseUrl = baseUrl.TrimEnd('/') + "/DataService.asmx/";
        }

        /// <summary>Sets the region of a customer.</summary>
        public void UpdateKGCustomer(string id, string name, string country, string address)
        {
            Post("UpdateKGCustomer", new NameValueCollection { { "id", id }, { "name", name }, { "country", country }, { "address", address } });
        }

        /// <summary>Marks a notice read.</summary>
        public void UpteCustomerInfo(string infoId)
        {
            Post("UpteCustomerInfo", new NameValueCollection { { "id", infoId } });
        }

        /// <summary>The notices held for a customer.</summary>
        public List<CusInfoItem> GetCustomerInfo(string customerId)
        {
            return JsonConvert.DeserializeObject<List<CusInfoItem>>(Post("GetCustomerInfo", new NameValueCollection { { "customerId", customerId } }));
        }

        private string Post(string method, NameValueCollection values)
        {
            using (var client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(baseUrl + method, values));
            }
        }
    }

    public class DataServiceFactory
    {
        private static readonly DataServiceFactory instance = new DataServiceFactory();

        public static DataServiceFactory GetInstance()
        {
            return instance;
        }

        public DataService GetDataService()
        {
            // A new instance on every call, so a changed BaseUrl takes effect on the next call.
            return new DataService(WebServiceClient.WebServiceType.BaseUrl);
        }
    }
}
