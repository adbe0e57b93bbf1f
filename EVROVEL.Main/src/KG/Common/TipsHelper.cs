/*
 * Passes both arguments straight to EVROVEL.Common.TipsHelper.UnAuthHandle and returns its string.
 */
namespace KG.Common
{
    /// <summary>The KG name of EVROVEL.Common.TipsHelper.</summary>
    public static class TipsHelper
    {
        public static string UnAuthHandle(object exOrMsg, string fallback)
        {
            return EVROVEL.Common.TipsHelper.UnAuthHandle(exOrMsg, fallback);
        }
    }
}
