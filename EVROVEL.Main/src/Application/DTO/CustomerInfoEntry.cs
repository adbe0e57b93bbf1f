namespace EVROVEL.Application.DTO
{
    /// <summary>A taxpayer's registered details as the vendor API gives them.</summary>
    public class CustomerInfoEntry
    {
        public string name { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string depositBank { get; set; }
        public string bankAccount { get; set; }
        public string taxNo { get; set; }
        public string bank { get; set; }
        public string bankNo { get; set; }
    }

    /// <summary>The details found for a customer's tax number when customers are synchronised.</summary>
    public class SyncCusRetEntity : CustomerInfoEntry
    {
    }

    /// <summary>Reply of CustomerInfoEntryCheck: code "0000" with the details, else the reason.</summary>
    public class CustomerInfoCheckRet
    {
        public string code { get; set; }
        public string msg { get; set; }
        public SyncCusRetEntity data { get; set; }
    }
}
