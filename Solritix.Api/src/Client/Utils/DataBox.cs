/*
 * Holds the outcome of a conversion in static properties, so every caller in the process shares
 * them and a later conversion overwrites an earlier one.
 */
namespace Solritix.Api.Client.Utils
{
    /// <summary>
    /// 报文转换的结果：转换后的数据、是否成功、失败提示
    /// </summary>
    public static class DataBox
    {
        public static object ListData { get; set; }
        public static bool IsSuccess { get; set; }
        public static string ErrorMsg { get; set; }
    }
}
