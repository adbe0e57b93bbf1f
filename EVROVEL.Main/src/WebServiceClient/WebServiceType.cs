using System.Configuration;

namespace EVROVEL.Main.WebServiceClient
{
    /// <summary>The servers' base URL, from the setting "ServiceBaseUrl" in EVROVEL.Main.exe.config.</summary>
    public static class WebServiceType
    {
        private static string baseUrl;

        public static string BaseUrl
        {
            get { return baseUrl ?? (baseUrl = (ConfigurationManager.AppSettings["ServiceBaseUrl"] ?? "").TrimEnd('/')); }
            set { baseUrl = value.TrimEnd('/'); }
        }
    }
}
