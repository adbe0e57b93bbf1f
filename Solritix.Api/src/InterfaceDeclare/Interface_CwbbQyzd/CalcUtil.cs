/*
 * Both methods only delegate, to the ToDecimal and ToStr extension methods, so changing the
 * parsing or the two-decimal formatting means changing those methods.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
    /// <summary>
    /// 财务报表小计、合计的计算：金额文本转数值（null、空或不能解析的为 0），合计格式化为两位小数
    /// </summary>
    public static class CalcUtil
    {
        public static decimal GetTotalValue(string value)
        {
            return value.ToDecimal();
        }

        public static string FormatTotalValue(decimal total)
        {
            return total.ToStr();
        }
    }
}
