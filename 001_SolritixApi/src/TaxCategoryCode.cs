namespace Solritix.Api
{
    /// <summary>
    /// Explicit values 0 to 4; keep them fixed if stored or sent.
    /// </summary>
    public enum TaxCategoryCode
    {
        ZzsXgm = 0,
        ZzsYbnsr = 1,
        YhsMonth = 2,
        YhsQuarter = 3,
        Qysds = 4
    }
}
