namespace NodeDowload.Common
{
    /// <summary>Kinds of sign-up (own, shared, company).</summary>
    public enum TEnumBagType
    {
        BAG_KEY,
        FREE_KEY,
        DIST_KEY,
    }
}
