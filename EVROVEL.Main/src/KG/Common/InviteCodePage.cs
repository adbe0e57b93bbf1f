namespace KG.Common
{
    public static class InviteCodePage
    {
        /// <summary>Pattern an invite code must match: four digits.</summary>
        public const string Code_Strategy = @"^\d{4}$";
    }
}
