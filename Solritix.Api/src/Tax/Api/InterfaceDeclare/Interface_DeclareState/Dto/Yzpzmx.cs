/*
 * Reply and detail shapes for cross-province filing forms, plus the parameters of the
 * second-household declaration check.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
    /// <summary>
    /// 跨省申报表单返回
    /// </summary>
    public class YzpzmxBack
    {
        public string rtnCode { get; set; }

        public string msg { get; set; }

        /// <summary>
        /// Binds the JSON key yzpzmxGridlb to Yzpzmxs; without it the list would stay null.
        /// </summary>
        [JsonProperty("yzpzmxGridlb")]
        public List<Yzpzmx> Yzpzmxs { get; set; }
    }

    /// <summary>
    /// 应征凭证明细
    /// </summary>
    public class Yzpzmx
    {
        public string yzpzxh { get; set; }

        public string yzpzmxxh { get; set; }

        public string yzpzzlDm { get; set; }

        public string zsxmDm { get; set; }

        public string zspmDm { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }

        /// <summary>
        /// Amounts and period bounds are strings, so no number or date parsing happens on read.
        /// </summary>
        public string ybtse { get; set; }
    }

    /// <summary>
    /// 自然人第二条纳税人户声明检查参数
    /// </summary>
    public class CheckIsDeclare
    {
        public string djxh { get; set; }

        public string zjhm { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }
    }
}
