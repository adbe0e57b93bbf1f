/*
 * Holds another return section as plain data: a header object, a list of detail rows and a long
 * run of flat fields, two of them integer period bounds. Nothing here is computed or validated,
 * and reference properties stay null until a caller assigns them. A caller may fill the row list,
 * the flat fields or both, and keeping them in agreement is up to that caller.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税表3
    /// </summary>
    public class DeclarationSectionTwo
    {
        /// <summary>
        /// 报表首
        /// </summary>
        public TaxReturnHeader sbbhead { get; set; }

        /// <summary>
        /// Null until assigned. Nothing here enforces row count or order.
        /// </summary>
        public List<BqjxDetailRowVo> Rows { get; set; }

        /// <summary>
        /// 附表二的保存字段（平铺）
        /// </summary>
        public string nsrsbh { get; set; }
        /// <summary>
        /// Kept as flat fields beside sbbhead; the class copies nothing between them, so a caller
        /// setting both keeps them matched.
        /// </summary>
        public string nsrmc { get; set; }
        /// <summary>
        /// Unlike the other fields these are ints, so an unset bound is 0 and can't be told from an
        /// explicit zero; no check orders skssqq before skssqz.
        /// </summary>
        public int skssqq { get; set; }
        public int skssqz { get; set; }
        /// <summary>
        /// The fields from here on are all strings with no parsing or range check, so number format
        /// and rounding belong to the code on either side.
        /// </summary>
        public string b_1_3 { get; set; }
        public string b_2_4 { get; set; }
        public string b_3_11 { get; set; }
        public string b_4_12 { get; set; }
        public string b_5_14 { get; set; }
        public string b_jxsezyfpbqdk { get; set; }
        /// <summary>
        /// Holds its own value and is not derived from the fields that follow it; if it must agree
        /// with them, the code that fills it computes it first.
        /// </summary>
        public string dk17_hjyesb { get; set; }
        public string slt17_dkxxkjjejjpefpyy { get; set; }
        public string slt7_dkxxqtdkpz { get; set; }
        public string slti_dkxxkzdkpz { get; set; }
        public string slta_dkxxkcshhytjdpz { get; set; }
        public string sltb_dkxxccgfajccsbhaqdkpz { get; set; }
        public string sltc_dkxxyktlpepbbxysldkpz { get; set; }
        public string sltxj_dkxxsjdk { get; set; }
        public string dk13_hjyesb { get; set; }
        public string dkxx13dkpzslhj { get; set; }
        public string sltqjxx13xxkjjejjpepfpy { get; set; }
        public string sltqjxx13xxncpgmjpgfpy { get; set; }
        public string sltqjxx13xxkphxxkdpz { get; set; }
        public string sltqjxx13xxkzddkpz { get; set; }
        public string sltqjxx13xxcshhytjdpz { get; set; }
        public string sltqjxx13xxgfjcsbhzhsqdkpz { get; set; }
        public string sltqjxx13xxhnklpepyylsdshedpz { get; set; }
        public string dkxx11dkpzslhj { get; set; }
        public string sltqjxx11sgbxehdk { get; set; }
        public string sltqjxx11zydkpz { get; set; }
        public string sltqjxx11cshhytjdpz { get; set; }
        public string sltqjxx11fjcsbhzhsqdkpz { get; set; }
        public string sltqjxx11hnklpepyylsdshedpz { get; set; }
        public string dkxx10dkpzslhj { get; set; }
        public string sltqjxx10kdpz { get; set; }
        public string sltqjxx10ncpgmdk { get; set; }
        public string sltqjxx10zydkpz { get; set; }
        public string sltqjxx10fjcsbhzhsqdkpz { get; set; }
        public string sltqjxx10hnklpepyylsdshedpz { get; set; }
        public string dkxx9dkpzslhj { get; set; }
        public string sltqjxx9ncpgmpgfpy { get; set; }
        public string sltqjxx9phxkdpz { get; set; }
        public string sltqjxx9syyhcpg { get; set; }
        public string sltqjxx6kdpz { get; set; }
        public string sltqjxx6zydkpz { get; set; }
        public string sltqjxx6fjcsbhzhsqdkpz { get; set; }
        public string sltqjxx6hnklpepyylsdshedpz { get; set; }
        public string dkxx5dkpzslhj { get; set; }
        public string sltqjxx5kdpz { get; set; }
        public string sltqjxx5zydkpz { get; set; }
        public string sltqjxx5fjcsbhzhsqdkpz { get; set; }
        public string sltqjxx5hnklpepyylsdshedpz { get; set; }
        public string dkxx3dkpzslhj { get; set; }
        public string sltqjxx3kdgjhqdkpz { get; set; }
        public string sltqjxx3fcc { get; set; }
        public string sltqjxx3jjcs { get; set; }
        public string sltqjxx3zydkpz { get; set; }
        public string sltqjxx3cshhytjdpz { get; set; }
        public string sltqjxx3fjcsbhzhsqdkpz { get; set; }
        public string dkxx7dkpzslhj { get; set; }
        /// <summary>
        /// Names that embed digits are used exactly as written; renaming one changes the property
        /// name that any name-based binder or serializer looks for.
        /// </summary>
        public string b_13_32 { get; set; }
        public string b_14_33 { get; set; }
        /// <summary>
        /// The extra suffix makes this a separate property from the b_ fields around it, and
        /// nothing ties their values together.
        /// </summary>
        public string b_15_14_sbsj { get; set; }
        public string dkxx1slhjbqd { get; set; }
        public string b_16_34 { get; set; }
        public string dkxx2slhjbqd { get; set; }
        public string dkxx18bqsjthdk { get; set; }
        public string dkxx17dkpzhj { get; set; }
        public string bagzxxjxsed { get; set; }
        public string ekzkkxjbdk { get; set; }
        public string dkxx16zkzddkjsqj_xyqwhthdk { get; set; }
        public string dkxx16zkzddkjsqj_lxzsthdk { get; set; }
        public string dkxx16jzdddksj { get; set; }
        public string dkxx16jmyjcjygzcbdk { get; set; }
        /// <summary>
        /// These five fields share a prefix but are independent strings, and none is checked
        /// against another or against Rows.
        /// </summary>
        public string slt_1z1_bqzzsxse_ys_ewhwjwys { get; set; }
        public string slt_1z1_bqzzsxse_ys_ethwjwys { get; set; }
        public string slt_1z2_bqzzsxse_ys_sthwfws { get; set; }
        public string slt_1z2_bqzzsxse_xs_geshj { get; set; }
        public string slt_1z2_bqzzsxse_xs_wmee13hwjwys { get; set; }
        public string dkxx14slhjbqd { get; set; }
        public string dkxx17hjje { get; set; }
        /// <summary>
        /// Declared last though its name fits the earlier b_ fields; binding by name doesn't depend
        /// on declaration position.
        /// </summary>
        public string b_7_16 { get; set; }

    }    

    /// <summary>
    /// 附表二（本期进项税额明细）的一行
    /// </summary>
    public class BqjxDetailRowVo
    {
    }
}
