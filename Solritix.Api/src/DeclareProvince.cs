/*
 * Seven province values, implicitly numbered zero through six in declared order.
 */
namespace Solritix.Api
{
    public enum DeclareProvince
    {
        Heilongjiang,
        Shandong,
        Beijing,
        Jiangsu,
        Zhejiang,
        Liaoning,
        Jilin,
    }
}
