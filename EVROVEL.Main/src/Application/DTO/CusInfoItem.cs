/*
 * Holds a notice as GetCustomerInfo deserializes it, and names two actions on a notice.
 */
namespace EVROVEL.Application.DTO
{
    /// <summary>One notice from the data service.</summary>
    public class CusInfoItem
    {
        public string Id { get; set; }
        /// <summary>
        /// This name is spelled as it stands, and the JSON key must match it.
        /// </summary>
        public string Titile { get; set; }
        public string Content { get; set; }
        /// <summary>yyyy-MM-dd HH:mm:ss</summary>
        public string CreateDate { get; set; }
        public string Type { get; set; }
    }

    public enum CusInfoEventType
    {
        OPEN,
        DEL
    }
}
