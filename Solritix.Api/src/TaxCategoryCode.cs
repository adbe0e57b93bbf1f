/*
 * Explicit values zero to four; both Yhs members also carry DescriptionAttribute codes, readable
 * via reflection.
 */
using System.ComponentModel;

namespace Solritix.Api
{
    public enum TaxCategoryCode
    {
        ZzsXgm = 0,
        ZzsYbnsr = 1,
        /// <summary>印花</summary>
        [Description("194")]
        YhsMonth = 2,
        /// <summary>印花2</summary>
        [Description("108")]
        YhsQuarter = 3,
        Qysds = 4
    }
}
