namespace KG.Application.Enties
{
    /// <summary>A province, city or county; top-level rows have parent "0".</summary>
    public class PlATFORM_ALLAREA
    {
        public string PLATFORM_ALLAREA_BHCODE_ID { get; set; }
        public string PLATFORM_ALLAREA_PID { get; set; }
        public string PLATFORM_ALLAREA_AREANAME { get; set; }
    }
}
