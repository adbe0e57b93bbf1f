/*
 * Holds a declaration form with two grids of rows, one of JsxmModel and one of MsxmModel, on top
 * of BaseModel's name-based access and dictionary output. ToDictionary takes the base dictionary
 * and removes both lists from it. In their place it writes layout flags and page sizes, which
 * depend on how many distinct non-total codes the grids hold. It also writes a total row count
 * into a nested Sbxx dictionary when one exists.
 */
using System.Collections.Generic;
using System.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税减免明细表（抵减、免增值税税额明细表）
    /// </summary>
    [DspIndex(3)]
    public class DeduceOrFreeTbPostMainData : BaseModel
    {
        /// <summary>
        /// <jsxm_grid>
        /// </summary>
        public List<JsxmModel> JsxmList { get; set; }

        /// <summary>
        /// <msxm_grid>
        /// </summary>
        public List<MsxmModel> MsxmList { get; set; }

        public override string ToString()
        {
            // A null list adds nothing to the result, since string concatenation treats null as
            // empty, but the separators still appear.
            return base.ToString() + "||" + JsxmList?.ToArrayString(0, 5) +
                "||" + MsxmList?.ToArrayString(0, 5);
        }

        public override object this[string propertyName]
        {
            get
            {
                if (propertyName == nameof(JsxmList))
                {
                    return JsxmList;
                }

                if (propertyName == nameof(MsxmList))
                {
                    return MsxmList;
                }

                return base[propertyName];
            }
            set
            {
                // Every name, including the two list names, goes to the base setter, so the lists
                // are not assigned through this indexer.
                switch (propertyName)
                {
                    default:
                        base[propertyName] = value;
                        break;
                }
            }
        }

        public override Dictionary<string, object> ToDictionary()
        {
            Dictionary<string, object> dic = base.ToDictionary();
            dic.Remove(nameof(JsxmList));
            dic.Remove(nameof(MsxmList));

            // Counts the distinct codes in each grid and skips the total row. For example, Jsxm
            // codes A, A and 合计 with one Msxm code B give 1 + 1 = 2, which takes the first branch.
            // A null list counts as 0.
            int tbzj = JsxmList?.GroupBy(x => x.jsxz_dm).Where(g => g.Key != JsxmModel.JsdmHj).Count() ?? 0,
                jxzj = MsxmList?.GroupBy(x => x.msxz_dm).Where(g => g.Key != MsxmModel.MsdmHj).Count() ?? 0;

            if (tbzj + jxzj > 1)
            {
                dic["sz_mx_check"] = 2;
                dic["sl_mx_check"] = 2;
                dic["sz_mx_page_size"] = 5;
                dic["sl_mx_page_size"] = 5;
            }
            else
            {
                dic["sz_mx_check"] = 1;
                dic["sl_mx_check"] = 1;
                // With one code or none across both grids, the page size is 2 only when that
                // single code comes from the Jsxm grid, otherwise 0.
                dic["sz_mx_page_size"] = tbzj > 0 ? 2 : 0;
                dic["sl_mx_page_size"] = 1;
            };

            if (dic.TryGetValue("Sbxx", out object sbxx) && sbxx is Dictionary<string, object> sbxxDic)
            {
                // The size counts every row, including duplicates and total rows, unlike the
                // distinct-code counts used above.
                sbxxDic["size"] = (JsxmList?.Count ?? 0) + (MsxmList?.Count ?? 0);
            }

            return dic;
        }
    }
}
