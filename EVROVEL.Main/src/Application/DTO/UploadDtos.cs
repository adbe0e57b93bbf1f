namespace EVROVEL.Application.DTO
{
    /// <summary>What an upload does: the user's category and agent, the customer and MODIFY or DELETE.</summary>
    public class ActionArgsDTO
    {
        public string categoryNo { get; set; }
        public string customCode { get; set; }
        public string customName { get; set; }
        public string methodType { get; set; }
        public string agentId { get; set; }
        public string aguId { get; set; }
    }

    public enum EnumUploadType
    {
        uploadCustom
    }

    /// <summary>What an upload sends: its kind and the objects (a list of PLATFORM_CUSTOM for customers).</summary>
    public class ExecuteOptionsDTO
    {
        public EnumUploadType uploadType { get; set; }
        public object infoObj { get; set; }
    }

    /// <summary>Outcome of the check made before an upload.</summary>
    public class RequestCheckEntry
    {
        public bool Result { get; set; }
        public string Msg { get; set; }
    }
}
