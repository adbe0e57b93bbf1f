using System.IO;
using Newtonsoft.Json.Linq;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>Writes values under keys into one JSON file, keeping the other keys.</summary>
    public class WriteJson
    {
        private readonly string path;

        public WriteJson(string path)
        {
            this.path = path;
        }

        /// <summary>Stores the (encrypted) login string with the machine it was saved on.</summary>
        public void WriteUserInfoToJsonFile(string key, string value, string machineId)
        {
            Write(key, new JObject { ["value"] = value, ["machineId"] = machineId });
        }

        /// <summary>Stores an object given as JSON text.</summary>
        public void WriteObjectToJsonFile(string key, string json)
        {
            Write(key, JToken.Parse(json));
        }

        private void Write(string key, JToken value)
        {
            JObject root = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
            root[key] = value;
            File.WriteAllText(path, root.ToString());
        }
    }
}
