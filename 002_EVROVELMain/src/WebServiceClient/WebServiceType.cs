using System.Configuration;

namespace EVROVEL.Main.WebServiceClient
{
    public static class WebServiceType
    {
        /// <summary>Base address of the KG server (setting "ServiceBaseUrl").</summary>
        public static string BaseUrl
        {
            get { return ConfigurationManager.AppSettings["ServiceBaseUrl"]; }
        }
    }
}
