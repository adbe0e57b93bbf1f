/*
 * Flattens an object or JSON text into a name-to-value dictionary, and serializes an object to XML
 * text that declares UTF-8.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solritix.Api.Client.Utils
{
    /// <summary>
    /// 对象转字典、转 XML
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 对象（或 JSON 文本）的所有取值按属性名放入字典：逐层展开对象和数组，同名时后出现的为准，null 不放入
        /// </summary>
        public static Dictionary<string, string> ObjToDic(this object obj)
        {
            var dic = new Dictionary<string, string>();
            // A string argument is parsed as JSON exactly as given. Any other object, null
            // included, is serialized first; null serializes to "null", which yields an empty
            // dictionary.
            string json = obj as string ?? JsonConvert.SerializeObject(obj);
            if (!string.IsNullOrEmpty(json))
            {
                fill(JToken.Parse(json), dic);
            }
            return dic;
        }

        private static void fill(JToken token, Dictionary<string, string> dic)
        {
            // The children of an object are its properties, those of a property its value, and
            // those of an array its elements, so the walk reaches every nesting level.
            foreach (JToken child in token.Children())
            {
                var property = child as JProperty;
                if (property != null && property.Value is JValue)
                {
                    if (property.Value.Type != JTokenType.Null)
                    {
                        // Only scalars are recorded, under the bare property name, so
                        // {"a":{"x":"1"},"b":{"x":"2"}} gives x = "2". Scalars directly inside an
                        // array have no name and are skipped.
                        dic[property.Name] = (string)property.Value;
                    }
                }
                else
                {
                    fill(child, dic);
                }
            }
        }

        /// <summary>
        /// 对象按 XmlSerializer 转成 UTF-8 的 XML 文本
        /// </summary>
        public static string ToXml(this object obj)
        {
            using (var writer = new Utf8Writer())
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        private class Utf8Writer : StringWriter
        {
            /// <summary>
            /// StringWriter reports UTF-16 by default, and XmlSerializer writes that into the XML
            /// declaration. Reporting UTF-8 makes the declaration say utf-8, although the result is
            /// still a .NET string.
            /// </summary>
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
