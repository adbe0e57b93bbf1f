/*
 * Reads a taxpayer's SME survey answer for a period from local storage under "sbb_szqydcxxb". add
 * appends records under the separate key "sbb_szqydcxxb_db", so what it adds is not what getModel
 * reads.
 */
using System.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 中小企业调查信息（申报前）
    /// </summary>
    public class sbb_szqydcxxb
    {
        public string nsrsbh { get; set; }
        public string skssqq { get; set; }
        /// <summary>
        /// 是否中小企业（"1" = 是）
        /// </summary>
        public string issqzqy { get; set; }
    }

    /// <summary>
    /// 中小企业调查信息（申报后）
    /// </summary>
    public class sbb_szqydcxxb_db
    {
        public string nsrsbh { get; set; }
        public string skssqq { get; set; }
        public string issqzqy { get; set; }
    }

    /// <summary>
    /// 中小企业调查信息的本地存储
    /// </summary>
    public class sbb_szqydcxxbDal
    {
        public sbb_szqydcxxb getModel(string nsrsbh, string skssqq)
        {
            // With several matches, the last one stored wins. The match is exact and
            // case-sensitive, and null is returned when nothing matches.
            return LocalStore.Read<sbb_szqydcxxb>("sbb_szqydcxxb").LastOrDefault(s => s.nsrsbh == nsrsbh && s.skssqq == skssqq);
        }

        public void add(sbb_szqydcxxb_db model)
        {
            LocalStore.Add("sbb_szqydcxxb_db", model);
        }
    }
}
