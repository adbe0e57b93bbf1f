using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.Entity;

namespace Solritix.Api
{
    /// <summary>
    /// 出口退(免.抵.退)税申报报送内容：纳税人信息与税源明细
    /// </summary>
    public class CxsSaveSend
    {
        /// <summary>
        /// 纳税人信息
        /// </summary>
        public cxstysbnsrxx cxsqcsend { get; set; }

        /// <summary>
        /// 税源明细，键恒为空
        /// </summary>
        public List<KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>> TipoMap { get; set; }
    }

    /// <summary>
    /// 税源明细类型（报送时为空对象）
    /// </summary>
    public class cxssymxlx<T>
    {
    }

    /// <summary>
    /// 减免信息行，原样保留并提交
    /// </summary>
    public class CxsjmxxGridlb
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Values { get; set; }
    }
}

namespace Solritix.Api.Entity
{
    /// <summary>
    /// 报送的税源明细行
    /// </summary>
    public class sbxxSymxEntity
    {
        /// <summary>
        /// 税源uuid
        /// </summary>
        public string syuuid { get; set; }

        /// <summary>
        /// 税源标志
        /// </summary>
        public string sybzDm1 { get; set; }

        /// <summary>
        /// 扩展数据（仅两类小规模减征税源行携带）
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string extendsData { get; set; }
    }
}
