namespace Solritix.Framework.Convention
{
    /// <summary>
    /// 财务报表单元格模型的属性命名：第 index 行（从 0 起，行次 = index + 1）在第 column 栏的属性名
    /// </summary>
    public static class CellNames
    {
        /// <summary>
        /// 资产负债表（ReportPostData）：表格第 7 行起，3/4 栏为资产期末/年初余额，7/8 栏为负债和所有者权益期末/年初余额
        /// </summary>
        public static string Zcfzb(int index, int column)
        {
            return "Cell" + (index + 7) + "Column" + column;
        }

        /// <summary>
        /// 利润表（LrbnbPostData）：表格第 5 行起，3 栏为本年累计金额，4 栏为上年金额
        /// </summary>
        public static string Lrb(int index, int column)
        {
            return "Cell" + (index + 5) + "Row" + column;
        }

        /// <summary>
        /// 现金流量表（GridPostData）：第 1 行起，3 栏为本年累计金额，4 栏为上年金额
        /// </summary>
        public static string Xjllb(int index, int column)
        {
            return "Row" + (index + 1) + "Col" + column;
        }
    }
}
