namespace EVROVEL.Main
{
    /// <summary>A region offered for an invite code.</summary>
    public class QhDataRet
    {
        public string chargeCode { get; set; }
        public string iname { get; set; }
        public string country { get; set; }
    }
}
