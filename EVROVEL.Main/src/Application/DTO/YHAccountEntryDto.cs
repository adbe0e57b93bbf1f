namespace EVROVEL.Application.DTO
{
    /// <summary>A third-party account set registered for a user on the vendor API.</summary>
    public class YHAccountEntryDto
    {
        public string userId { get; set; }
        public string accountName { get; set; }
        public string taxNo { get; set; }
        public string token { get; set; }
        public string ssoSourceId { get; set; }
        public string thirdAccountNo { get; set; }
    }

    /// <summary>A vendor API reply that carries only its code and message.</summary>
    public class CodeRetEntry
    {
        public string code { get; set; }
        public string msg { get; set; }
    }
}
