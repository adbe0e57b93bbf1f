/*
 * Binds another JSON reply with the same shape: a return code, a message and a grid wrapping a
 * list of DeclareGridRow entries, keyed by the JsonProperty names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
    public class sbmxBack
    {
        public string rtnCode { get; set; }

        public string msg { get; set; }

        [JsonProperty("sbmxxxGrid")]
        public DeclareDetailGrid Grid { get; set; }
    }

    public class DeclareDetailGrid
    {
        [JsonProperty("sbmxxxGridlb")]
        public List<DeclareGridRow> Items { get; set; }
    }
}
