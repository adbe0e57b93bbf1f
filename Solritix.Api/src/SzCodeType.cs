/*
 * Seven values numbered zero to six, so reordering members changes their numbers.
 */
namespace Solritix.Api
{
    public enum SzCodeType
    {
        YbnsrZzs,
        XgmZzs,
        Yhs,
        Qysds,
        Cwbb,
        CwbbQyzd,
        CwbbNb
    }
}
