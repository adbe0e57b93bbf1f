/*
 * Reflection and Json.NET helpers. Set writes one public property by name, Clone copies any object
 * into another type through a JSON round trip, and Loop uses Clone to split an object into one
 * copy per key value of its detail rows. Clone always reads with LenientSettings, so a list member
 * can be filled from a bare array or from an object wrapping one array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solritix.Tool
{
    /// <summary>
    /// 对象通用扩展：按名赋值、按键拆分、宽松克隆
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 宽松的 JSON 设置：目标为列表而数据为 {xxGridlb:[…]} 时取其中的数组
        /// </summary>
        public static readonly JsonSerializerSettings LenientSettings = new JsonSerializerSettings
        {
            Converters = { new GridListConverter() },
            MissingMemberHandling = MissingMemberHandling.Ignore
        };

        /// <summary>
        /// 按属性名赋值并返回对象本身；没有该属性或属性只读时不做任何事
        /// </summary>
        public static T Set<T>(this T obj, string name, object value)
        {
            // A null obj, or a name that matches no public instance property exactly (the match is
            // case-sensitive), leaves obj unchanged.
            PropertyInfo property = obj == null ? null : obj.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            if (property != null && property.CanWrite)
            {
                // Null, or a value already of the property's type, is assigned as is. Anything
                // else goes through Convert.ChangeType, so the string "12" set on an int property
                // stores 12.
                property.SetValue(obj, value == null || property.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, property.PropertyType), null);
            }
            return obj;
        }

        /// <summary>
        /// 按明细行的 key 值分组：每组一份 source 的副本，其明细只含该组的行
        /// </summary>
        public static IEnumerable<T> Loop<T, TRow>(this T source, string key, Func<T, List<TRow>> rows)
        {
            // This runs lazily, only as the result is enumerated. Rows are grouped by their public
            // property named key: key values A, B, A give two copies, one with both A rows and one
            // with the B row. A null row list yields nothing.
            foreach (var group in (rows(source) ?? new List<TRow>()).GroupBy(r => ValueOf(r, key)))
            {
                // Each group works on its own clone of source and on clones of its rows, so later
                // edits to a yielded object reach neither source nor the other copies.
                T copy = source.Clone<T>();
                List<TRow> copyRows = rows(copy);
                copyRows.Clear();
                copyRows.AddRange(group.Select(r => r.Clone<TRow>()));
                yield return copy;
            }
        }

        public static List<T> AsList<T>(this IEnumerable<T> source)
        {
            return source.ToList();
        }

        /// <summary>
        /// 经 JSON 复制到另一类型，同名成员对应，多余成员忽略
        /// </summary>
        public static T Clone<T>(this object source)
        {
            // Source members with no match in T are dropped, and T members absent from source keep
            // their defaults.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source), LenientSettings);
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }

        private static object ValueOf(object obj, string name)
        {
            PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            return property == null ? null : property.GetValue(obj, null);
        }

        /// <summary>
        /// 读 List&lt;T&gt; 时接受数组，或包着一个数组的对象（如 {"sbxxGridlb":[…]}）
        /// </summary>
        private class GridListConverter : JsonConverter
        {
            public override bool CanWrite { get { return false; } }

            public override bool CanConvert(Type objectType)
            {
                return objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(List<>);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JToken token = JToken.Load(reader);
                if (token.Type == JTokenType.Null)
                {
                    return null;
                }
                if (token is JObject)
                {
                    // An object such as {"sbxxGridlb":[...]} is replaced by its first array-valued
                    // property, and an object with no array gives an empty list.
                    token = token.Children<JProperty>().Select(p => p.Value).FirstOrDefault(v => v is JArray) ?? new JArray();
                }
                var list = (IList)Activator.CreateInstance(objectType);
                Type rowType = objectType.GetGenericArguments()[0];
                foreach (JToken row in token)
                {
                    list.Add(row.ToObject(rowType, serializer));
                }
                return list;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }
        }
    }
}
