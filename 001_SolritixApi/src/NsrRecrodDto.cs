using Solritix.Api.InterfaceDeclare.Interface_Zsfs.Dto;
using Newtonsoft.Json;

namespace Solritix.Api
{
    public class NsrRecrodDto
    {
        /// <summary>
        /// Column indexes run from 0 to 13 without gaps and fix the positional order of the fields.
        /// Inserting a property means renumbering the ones after it.
        /// </summary>
        [Column(0)]
        public string Djxh { get; set; }
        [Column(1)]
        public string Nsrmc { get; set; }
        [JsonProperty(PropertyName = "ZGSWSKFJ_DM")]
        [Column(2)]
        public string ZgswskfjDm { get; set; }
        [JsonProperty(PropertyName = "ZGSWSKFJ_MC")]
        [Column(3)]
        public string ZgswskfjMc { get; set; }
        [JsonProperty(PropertyName = "HY_DM")]
        [Column(4)]
        public string HyDm { get; set; }
        [JsonProperty(PropertyName = "FDDBR")]
        [Column(5)]
        public string Fddbr { get; set; }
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
        public string Nsrsbh { get; set; }
        /// <summary>
        /// NSRLX_DM binds to an enum. Json.NET accepts either the numeric value or the member name,
        /// and a value that matches neither fails deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "NSRLX_DM")]
        [Column(13)]
        public CusType CusType { get; set; }

    }
}
