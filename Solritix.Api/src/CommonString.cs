namespace Solritix.Api
{
    /// <summary>
    /// 常用字符串常量
    /// </summary>
    public static class CommonString
    {
        public const string ONE = "1";
        public const string ZERO = "0";
        /// <summary>
        /// 未指定日期
        /// </summary>
        public const string DATE_DEFAULT = "";
    }

    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class CommonStrings
    {
        /// <summary>
        /// 从 start 起截取至多 len 个字符，字符串不够长时取到末尾，null 得 ""
        /// </summary>
        public static string sliceFrom(int start, string s, int len)
        {
            if (s == null || start >= s.Length)
            {
                return "";
            }
            return s.Substring(start, System.Math.Min(len, s.Length - start));
        }
    }
}
