namespace KG.Common
{
    public static class ShareConstants
    {
        /// <summary>Caption of the tip message boxes.</summary>
        public const string TIPS_LABEL = "提示";
    }
}
