namespace KG.Application.DTO
{
    /// <summary>One sign-up of the customer, in the order its columns are shown and exported.</summary>
    public class SignInfo
    {
        public string SignNo { get; set; }
        public string Content { get; set; }
        public string Amount { get; set; }
        public string SignTime { get; set; }
        public string Status { get; set; }
    }
}
