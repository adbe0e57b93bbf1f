using System.Text.RegularExpressions;

namespace KGR
{
    public static class StringHelper
    {
        /// <summary>True for an 11-digit mainland mobile number (1, then 3-9, then nine digits).</summary>
        public static bool IsMobilePhoneNumber(string phone)
        {
            return phone != null && Regex.IsMatch(phone, @"^1[3-9]\d{9}$");
        }
    }
}
