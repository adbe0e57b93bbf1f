/*
 * Turns response JSON into a dynamic tree. Each object or array node is wrapped in a new instance
 * that shares the same stringLeaves choice, and each leaf is unwrapped when it is read.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 把应答JSON转成 dynamic：按名取成员，没有的成员读作 null；叶子值在 stringLeaves 时是 .NET 字符串
    /// （"1".Equals(x.data.cxsHaveApply)、x.code == "0" 才成立）；对象节点可转成 JObject，ToString 为其JSON
    /// </summary>
    public class MyDynamicJsonConvert : DynamicObject
    {
        private readonly JToken token;
        private readonly bool stringLeaves;

        public MyDynamicJsonConvert(string json, bool stringLeaves)
            : this(Parse(json), stringLeaves)
        {
        }

        private MyDynamicJsonConvert(JToken token, bool stringLeaves)
        {
            this.token = token;
            this.stringLeaves = stringLeaves;
        }

        /// <summary>
        /// 整个应答；空应答为 null
        /// </summary>
        public dynamic Convert()
        {
            return Wrap(token);
        }

        private static JToken Parse(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            // DateParseHandling.None keeps date-like strings as strings instead of turning them
            // into DateTime values.
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                return JToken.ReadFrom(reader);
            }
        }

        private object Wrap(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null || t.Type == JTokenType.Undefined)
            {
                return null;
            }
            // JContainer covers arrays too; an array wrapper has no members, so any member read on
            // it gives null.
            if (t is JContainer)
            {
                return new MyDynamicJsonConvert(t, stringLeaves);
            }
            if (!stringLeaves)
            {
                // Without stringLeaves the raw value comes back, e.g. {"code":0} gives a long 0
                // for x.code.
                return ((JValue)t).Value;
            }
            // With stringLeaves a number or bool leaf is rendered as its JSON text, so 0 becomes
            // "0" and true becomes "true".
            return t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = Wrap((token as JObject)?[binder.Name]);
            // Returning true for every name is what turns a missing member into null instead of a
            // RuntimeBinderException.
            return true;
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            // An explicit cast such as (JObject)x or (JToken)x hands back the underlying token
            // itself.
            if (binder.Type.IsInstanceOfType(token))
            {
                result = token;
                return true;
            }
            return base.TryConvert(binder, out result);
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return (token as JObject)?.Properties().Select(p => p.Name) ?? Enumerable.Empty<string>();
        }

        public override string ToString()
        {
            return token.ToString(Formatting.None);
        }
    }
}
