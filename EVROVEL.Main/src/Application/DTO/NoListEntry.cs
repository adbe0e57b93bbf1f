namespace EVROVEL.Application.DTO
{
    /// <summary>An area of the vendor API's area list: its ID and its shop code.</summary>
    public class NoListEntry
    {
        public string id { get; set; }
        public string no { get; set; }
    }
}
