/*
 * Holds one schedule of a tax return form as three rows of string amounts, Group1 to Group3, each
 * indexed Code1 to Code9. Callers set the inputs, which are the opening balance, this period's
 * amount, the actual deduction, the closing balance and the adjustment and transfer amounts.
 * Getter-only strings, including the ExtraCode entries labelled as dividers, return null. The
 * private decimal members return 0, except _C2_3 and _C3_3, which add a row's first two inputs. No
 * getter-only string reads any private decimal.
 */
namespace Solritix.Api
{
    /// <summary>
    /// Every amount is a string here, and the private decimals are the only numeric values,
    /// produced through ToDecimal where they compute anything.
    /// </summary>
    [DspIndex(4)]
    public class AttMaterialTwoModels:BaseModel
    {
        /// <summary>
        /// 期初余额
        /// </summary>
        public string Group1Code1 { get; set; }

        /// <summary>
        /// 本期发生额
        /// </summary>
        public string Group1Code2 { get; set; }

        /// <summary>
        /// _C1_3 returns 0 without reading Group1Code1 or Group1Code2, unlike _C2_3 and _C3_3, so
        /// changes to the row-one inputs do not change it.
        /// </summary>
        private decimal _C1_3
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 本期应扣除金额
        /// </summary>
        public string Group1Code3
        {
            // Group1Code3 has only a getter that returns null, so nothing can assign it, and its
            // value does not depend on _C1_3.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 本期实际扣除金额
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Group1Code4 { get; set; }

        /// <summary>
        /// 期末余额
        /// </summary>
        public string Group1Code5 { get; set; }

        /// <summary>
        /// 分割线
        /// </summary>
        public string ExtraCode3
        {
            // ExtraCode3, ExtraCode5, ExtraCode7, ExtraCode8 and ExtraCode9 carry no data: each
            // getter returns null and none has a setter.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 销售无形资产
        /// </summary>
        public string Group1Code6 { get; set; }

        /// <summary>
        /// _C1_7 and _C1_9 return 0 whatever Group1Code6 and Group1Code8 hold, even though those
        /// are the settable amounts of the same rows.
        /// </summary>
        private decimal _C1_7
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 销售无形资产
        /// </summary>
        public string Group1Code7
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 销售不动产
        /// </summary>
        public string Group1Code8 { get; set; }

        private decimal _C1_9
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 销售不动产
        /// </summary>
        public string Group1Code9
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 分割线
        /// </summary>
        public string ExtraCode5
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        public string Group2Code1 { get; set; }

        /// <summary>
        /// 本期发生额1
        /// </summary>
        public string Group2Code2 { get; set; }

        private decimal _C2_3
        {
            get
            {
                // Converts each string with ToDecimal and adds the results. For example, if
                // ToDecimal reads "100" and "25.50" as 100 and 25.50, the result is 125.50. How
                // empty or non-numeric text converts depends on ToDecimal.
                return Group2Code1.ToDecimal() + Group2Code2.ToDecimal();
            }
        }

        /// <summary>
        /// 本期应扣除金额
        /// </summary>
        public string Group2Code3
        {
            // Group2Code3 does not read _C2_3; its getter returns null, so the sum computed above
            // is not exposed through this property.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 本期实际扣除金额
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Group2Code4 { get; set; }

        /// <summary>
        /// 期末余额
        /// </summary>
        public string Group2Code5 { get; set; }

        /// <summary>
        /// 调增
        /// </summary>
        public string Group2Code6 { get; set; }

        private decimal _C2_7
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// 调增
        /// </summary>
        public string Group2Code7
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 转入额
        /// </summary>
        public string Group2Code8 { get; set; }

        private decimal _C2_9
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// 转入额
        /// </summary>
        public string Group2Code9
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 分割线
        /// </summary>
        public string ExtraCode7
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 分割线
        /// </summary>
        public string ExtraCode8
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 分割线
        /// </summary>
        public string ExtraCode9
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        public string Group3Code1 { set; get; }

        /// <summary>
        /// 本期发生额1
        /// </summary>
        public string Group3Code2 { get; set; }
        private decimal _C3_3
        {
            get
            {
                // Applies the same rule as _C2_3 to row three: Group3Code1 plus Group3Code2, each
                // converted with ToDecimal.
                return Group3Code1.ToDecimal() + Group3Code2.ToDecimal();
            }
        }

        /// <summary>
        /// 本期应扣除金额
        /// </summary>
        public string Group3Code3
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 本期实际扣除金额
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Group3Code4 { get; set; }

        /// <summary>
        /// 期末余额
        /// </summary>
        public string Group3Code5 { set; get; }

        /// <summary>
        /// 调增
        /// </summary>
        public string Group3Code6 { get; set; }

        /// <summary>
        /// _C3_7 and _C3_9, like _C2_7 and _C2_9, return 0 without reading the settable adjustment
        /// (Code6) or transfer (Code8) amounts of their row.
        /// </summary>
        private decimal _C3_7
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 调增额
        /// </summary>
        public string Group3Code7
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 转入额
        /// </summary>
        public string Group3Code8 { set; get; }

        private decimal _C3_9
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 转入额
        /// </summary>
        public string Group3Code9
        {
            get
            {
                return null;
            }
        }
    }
}
