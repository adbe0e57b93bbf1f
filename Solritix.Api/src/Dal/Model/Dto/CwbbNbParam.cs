/*
 * Names the three annual financial statements and holds one statement's parameters: page data,
 * taxpayer number, filing record, user id and tax period.
 */
using System.Collections.Generic;

namespace Solritix.Api.Dal.Model.Dto
{
    /// <summary>
    /// 年度财务报表的哪一张表
    /// </summary>
    public enum ParamType
    {
        /// <summary>资产负债表</summary>
        Assets,
        /// <summary>利润表</summary>
        Profit,
        /// <summary>现金流量表</summary>
        CashFlow
    }

    /// <summary>
    /// 从页面数据（单元格属性名 → 值）生成一张年度财务报表的参数
    /// </summary>
    public class CwbbNbParam
    {
        public ParamType Type { get; }
        /// <summary>
        /// Maps cell property names to their text values.
        /// </summary>
        public Dictionary<string, string> Data { get; }
        public string Nsrsbh { get; }
        public NsrRecrodDto NsrRecord { get; }
        public string Uid { get; }
        public string Skssqq { get; }
        public string Skssqz { get; }

        /// <summary>
        /// Stores each argument exactly as passed, nulls included; the properties are read-only
        /// afterwards.
        /// </summary>
        public CwbbNbParam(ParamType type, Dictionary<string, string> data, string nsrsbh, NsrRecrodDto nsrRecord, string uid, string skssqq, string skssqz)
        {
            Type = type;
            Data = data;
            Nsrsbh = nsrsbh;
            NsrRecord = nsrRecord;
            Uid = uid;
            Skssqq = skssqq;
            Skssqz = skssqz;
        }
    }
}
