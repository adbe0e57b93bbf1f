namespace EVROVEL.Application.Enties
{
    /// <summary>A third-party account set kept on this machine (table PLATFORM_THIRDACCOUNT).</summary>
    public class PLATFORM_THIRDACCOUNT
    {
        public string THIRDACCOUNTNO { get; set; }
        public string ACCOUNTNAME { get; set; }
        public string SSOSOURCEID { get; set; }
    }
}
