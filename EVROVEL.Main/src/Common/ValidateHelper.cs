using System.Text.RegularExpressions;

namespace EVROVEL.Common
{
    public static class ValidateHelper
    {
        /// <summary>A mainland mobile number: 11 digits starting with 13-19.</summary>
        public static bool IsPhoneNumber(string text)
        {
            return text != null && Regex.IsMatch(text, @"^1[3-9]\d{9}$");
        }

        /// <summary>Digits only, at least one.</summary>
        public static bool IsNumber(string text)
        {
            return text != null && Regex.IsMatch(text, @"^\d+$");
        }
    }
}
