/*
 * Keeps texts shown to the user as constants, grouped under the nested StringHelper class.
 */
namespace EVROVEL.Resources
{
    public static class StringHandler
    {
        /// <summary>Texts shown to the user.</summary>
        public static class StringHelper
        {
            public const string タイエラ = "エラーが発生しました。もう一度お試しください。";
            public const string 同期TIT = "取引先同期";
            public const string 取引先同期OK = "取引先の同期が完了しました。";
        }
    }
}
