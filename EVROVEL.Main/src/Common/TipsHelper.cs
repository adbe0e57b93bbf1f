using System;

namespace EVROVEL.Common
{
    public static class TipsHelper
    {
        /// <summary>
        /// The text to show for a failure: the message of the exception (its innermost one) or the
        /// given text, else the fallback.
        /// </summary>
        public static string UnAuthHandle(object exOrMsg, string fallback)
        {
            var ex = exOrMsg as Exception;
            while (ex != null && ex.InnerException != null) ex = ex.InnerException;
            string msg = ex != null ? ex.Message : exOrMsg as string;
            return string.IsNullOrWhiteSpace(msg) ? fallback : msg;
        }
    }
}
