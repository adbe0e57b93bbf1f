using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace Solritix.Api
{
    /// <summary>
    /// Static entry point for the investor-share lookup; the result body is post-processed in place
    /// before it is returned to the caller.
    /// </summary>
    public class FjsDeclareInterface
    {
        #region 获取福建省调查登记表信息（三方人独定）
        /// <summary> 获取福建省调查登记表信息（三方人独定） </summary>
        /// <param name="nsrsbh">纳税人识别号（无，传UNKNOWN） </param>
        /// <param name="djxh">登记序号（无，传UNKNOWN） </param>
        /// <param name="skssqq">申报税款所属期起</param>
        /// <param name="skssqz">申报税款所属期止</param>
        /// <returns>sfzrdxxes</returns>
        public static Result GetFjsSfzrdInfo(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            //组织报文
            string releaseurl = "api/getFjsSfzrdInfo";
            string xmlfileurl = @"Service/获取福建省调查登记表信息（三方人独定）.xml";
            // The parameter text is built by concatenation with single quotes, so an argument
            // containing a quote would change the structure of the request text.
            string param = @"{'nsrsbh':'" + nsrsbh + "','djxh':'" + djxh + "','skssqq':'" + skssqq + "','skssqz':'" + skssqz + "','SIGN':'','AGENTFUNC':''}";
            Result result = BsApi.dataMerging<sfdcdjb>(xmlfileurl, releaseurl, param);
            var b = result.ResultBody as sfdcdjb; //转换实际约定的结果body实体
            var a = new sfdcdjbGrid(); //转换实际约定的结果body实体的子实体
            a = b.dataArea.sfdcdjbGrid;
            // When the response has no grid, a grid holding one null record is put in its place,
            // so callers always find a list with at least one entry.
            if (a == null)
            {
                a = new sfdcdjbGrid();
                a.sfzrdxxes = new List<sfzrdxx>();
                // This placeholder record is skipped by the null check in the loop below.
                a.sfzrdxxes.Add(null);
                b.dataArea.sfdcdjbGrid = a;
            }

            // Copies the list, so the loop works on a new list that is written back to the grid at
            // the end.
            List<sfzrdxx> sfzrdxxes = a.sfzrdxxes.Where(s => true).ToList();
            for (int i = 0; i < sfzrdxxes.Count; i++)
            {
                if (sfzrdxxes[i] == null)
                {
                    continue;
                }
                //计算剩余入投人比例，等于100-其他投资人的和
                string bl = sfzrdxxes[i].tzzsfzrdbl;
                if (!string.IsNullOrEmpty(sfzrdxxes[i].tzzsfzrdbl))
                {

                    // Only a record whose item equals "remainder" (any case) gets its share
                    // recomputed as 100 minus the sum of the other records' shares.
                    if ((sfzrdxxes[i].sfzrdxm.ToLower() == "remainder"))
                    {
                        string blsum = "";
                        for (int j = 0; j < sfzrdxxes.Count; j++)
                        {
                            if (j == i) continue;
                            // The sum runs over every other record and reads the text before the
                            // first "%" in each; rows before this one have already lost their "%".
                            // A null record or share throws here.
                            blsum += sfzrdxxes[j].tzzsfzrdbl.Split('%')[0] + ","; //子项百分比相加
                        }
                        // Each share is followed by a comma, so the last piece after Split is
                        // empty. That is why the sum loop below stops one short.
                        var v = blsum.Split(',');
                        float f = 0;
                        for (int j = 0; j < v.Length - 1; j++)
                        {
                            f = f + float.Parse(v[j], CultureInfo.InvariantCulture);
                        }
                        // Example: shares "30%", "50%" and a remainder row "0%" give 100 - 80 =
                        // 20. The result is clamped to the range 0 to 100.
                        f = 100 - f;
                        if (f < 0) { f = 0; }
                        if (f > 100) f = 100;
                        // This value is overwritten at the next assignment by bl, so the stored
                        // share ends up with no "%".
                        sfzrdxxes[i].tzzsfzrdbl = f + "%";
                        bl = f.ToString(CultureInfo.InvariantCulture);
                    }
                }
                // Records that are not the remainder get back their original share text here.
                sfzrdxxes[i].tzzsfzrdbl = bl;
                //字符串去掉%
                if (!string.IsNullOrEmpty(sfzrdxxes[i].tzzsfzrdbl) && sfzrdxxes[i].tzzsfzrdbl.IndexOf("%") != -1)
                {
                    sfzrdxxes[i].tzzsfzrdbl = sfzrdxxes[i].tzzsfzrdbl.Substring(0, sfzrdxxes[i].tzzsfzrdbl.IndexOf("%"));
                }
            }
            a.sfzrdxxes = sfzrdxxes;
            return result;

        }
        #endregion
    }
}
