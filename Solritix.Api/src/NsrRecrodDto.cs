/*
 * Holds one taxpayer record that Newtonsoft.Json can fill, with a Column index on each of its
 * first fourteen properties, numbered 0 to 13. Most of the indexed properties read an upper-case
 * JSON key instead of their own name. zgswj_dm is computed from skfjdm and is left out of JSON
 * both ways.
 */
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.Dto;
using Newtonsoft.Json;

namespace Solritix.Api
{
    public class NsrRecrodDto
    {
        /// <summary>
        /// djxh and nsrmc have no JsonProperty, so Newtonsoft matches them by their own names,
        /// which it does case-insensitively when reading by default.
        /// </summary>
        [Column(0)]
        public string djxh { get; set; }
        [Column(1)]
        public string nsrmc { get; set; }
        [JsonProperty(PropertyName = "ZGSWSKFJ_DM")]
        [Column(2)]
        public string skfjdm { get; set; }
        [JsonProperty(PropertyName = "ZGSWSKFJ_MC")]
        [Column(3)]
        public string zgswjg_mc { get; set; }
        [JsonProperty(PropertyName = "HY_DM")]
        [Column(4)]
        public string uni_industry_dm { get; set; }
        [JsonProperty(PropertyName = "FDDBR")]
        [Column(5)]
        public string frdbxm { get; set; }
        [JsonProperty(PropertyName = "SZSF")]
        [Column(6)]
        public string Szsf { get; set; }
        [JsonProperty(PropertyName = "SZCS")]
        [Column(7)]
        public string Szcs { get; set; }
        [JsonProperty(PropertyName = "SZQX")]
        [Column(8)]
        public string Szqx { get; set; }
        [JsonProperty(PropertyName = "YH_SZSF")]
        [Column(9)]
        public string YhSzsf { get; set; }
        [JsonProperty(PropertyName = "YH_SZCS")]
        [Column(10)]
        public string YhSzcs { get; set; }
        [JsonProperty(PropertyName = "YH_SZQX")]
        [Column(11)]
        public string YhSzqx { get; set; }
        [JsonProperty(PropertyName = "NSRSBH")]
        [Column(12)]
        public string nsrsbh { get; set; }
        /// <summary>
        /// The NSRLX_DM value is converted into the CusType type instead of being kept as a string.
        /// </summary>
        [JsonProperty(PropertyName = "NSRLX_DM")]
        [Column(13)]
        public CusType CusType { get; set; }

        /// <summary>
        /// 主管税务机关代码：备案信息只有主管税务所（科、分局）代码
        /// </summary>
        [JsonIgnore]
        public string zgswj_dm { get { return skfjdm; } }
        /// <summary>
        /// 登记信息：证件号码、联系电话、生产经营地址及电话、财务负责人、法人身份证件号码、行业名称、政府代码
        /// </summary>
        public string zjhm { get; set; }
        /// <summary>
        /// 纳税人状态代码（"03" 为已注销）
        /// </summary>
        public string nsrzt { get; set; }
        /// <summary>
        /// Like zjhm and nsrzt, these registration fields have no Column index and bind to JSON by
        /// property name.
        /// </summary>
        public string phone { get; set; }
        public string scjydz { get; set; }
        public string scjydh { get; set; }
        public string cwfzr { get; set; }
        public string frsfzjhm { get; set; }
        public string uni_industry { get; set; }
        public string zfdm { get; set; }

    }
}
