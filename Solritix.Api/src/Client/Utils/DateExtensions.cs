/*
 * Turns a yyyyMM month into the text of its first or last day, and tests a string for content.
 */
using System;
using System.Globalization;

namespace Solritix.Api.Client.Utils
{
    /// <summary>
    /// 所属月份（yyyyMM）与日期文本
    /// </summary>
    public static class DateExtensions
    {
        /// <summary>
        /// 所属月份的第一天，如 "202501" → "2025-01-01"
        /// </summary>
        public static string GetFirstDayMonth(this string month)
        {
            // ParseExact throws a FormatException for anything that is not exactly six digits
            // forming a valid year and month, such as a month of 13.
            return DateTime.ParseExact(month, "yyyyMM", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 所属月份的最后一天，如 "202502" → "2025-02-28"
        /// </summary>
        public static string GetLastDayMonth(this string month)
        {
            // Parsing gives the 1st of the month; moving one month on and one day back lands on
            // that month's last day, which also covers February in leap years.
            return DateTime.ParseExact(month, "yyyyMM", CultureInfo.InvariantCulture).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 不为 null 也不为空串
        /// </summary>
        public static bool NotNullOrEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }
    }
}
