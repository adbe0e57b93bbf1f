/*
 * Serialises any object to JSON text using Json.NET's default settings.
 */
using Newtonsoft.Json;

namespace EVROVEL.Infrastructure.Helper
{
    public static class JsonHelper
    {
        public static string JsonConvertObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
