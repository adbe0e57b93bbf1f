namespace EVROVEL.Infrastructure.Helper
{
    public static class NoticeHelper
    {
        /// <summary>The licence's last day as the tax device last reported it.</summary>
        public static string EndDate { get; set; }
    }
}
