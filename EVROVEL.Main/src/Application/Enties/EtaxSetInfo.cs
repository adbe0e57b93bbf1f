namespace EVROVEL.Application.Enties
{
    /// <summary>The e-tax settings of the logged-in user (table EtaxSetInfo, one row per user).</summary>
    public class EtaxSetInfo
    {
        public string SaveShopCode { get; set; }
        public string CATEGORYID { get; set; }
        public string AGENTID { get; set; }
    }
}
