using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
    /// <summary>
    /// 资产负债表单行对象
    /// </summary>
    public class ZcfzbReportRow
    {
        /// <summary>
        /// 行次
        /// </summary>
        public string RowCode
        {
            get;
            set;
        }
        /// <summary>
        /// 资产项目
        /// </summary>
        public string ItemName
        {
            get;
            set;
        }
        /// <summary>
        /// 年初数：资产
        /// </summary>
        public string StartValue
        {
            // Amounts are kept as text, so no number format or rounding is applied here. A blank
            // or missing figure stays as it was given rather than becoming zero.
            get;
            set;
        }
        /// <summary>
        /// 期末数：资产
        /// </summary>
        public string EndValue
        {
            get;
            set;
        }
        /// <summary>
        /// 权益项目
        /// </summary>
        public string PeriodName
        {
            // A balance sheet row holds two sides side by side: the asset item with its values,
            // and an equity item with its own values. An equity item may share a row code with an
            // unrelated asset item.
            get;
            set;
        }
        /// <summary>
        /// 年初数：权益
        /// </summary>
        public string StartPeriodValue
        {
            get;
            set;
        }
        /// <summary>
        /// 期末数：权益
        /// </summary>
        public string EndPeriodValue
        {
            get;
            set;
        }


    }
    /// <summary>
    /// 利润表数据集合对象
    /// </summary>
    public class QykjzdcwbblrbSummary
    {
        /// <summary>
        /// 利润表数据集合
        /// </summary>
        public List<QykjzdcwbblrbRow> Rows
        {
            // The list is null until it is assigned. An empty list and a null list are different
            // states for anyone reading Rows.
            get;
            set;
        }
    }
    /// <summary>
    /// 利润表单行对象
    /// </summary>
    public class QykjzdcwbblrbRow
    {
        /// <summary>
        /// 行次
        /// </summary>
        public string RowCode
        {
            get;
            set;
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Category
        {
            get;
            set;
        }
        /// <summary>
        /// 本月数
        /// </summary>
        public string Amount
        {
            // Holds the figure for the current month only. CumulativeAmount holds the year-to-date
            // total for the same row.
            get;
            set;
        }
        /// <summary>
        /// 本年累计数
        /// </summary>
        public string CumulativeAmount
        {
            get;
            set;
        }

    }
    /// <summary>
    /// 现金流量表数据集合对象
    /// </summary>
    public class XjllbSummary
    {
        /// <summary>
        /// 现金流量表数据集合
        /// </summary>
        public List<XjllbRow> Rows
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 现金流量表单行对象
    /// </summary>
    public class XjllbRow
    {
        /// <summary>
        /// 行次
        /// </summary>
        public string RowCode
        {
            // Row codes are plain strings, so "01" and "1" count as different codes.
            get;
            set;
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Category
        {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Carries all three statements together for one filing submission. Each statement property can
    /// be null independently, because nothing here requires all three to be set.
    /// </summary>
    public class CwbbPostData
    {
        /// <summary>
        /// 资产负债数据集合
        /// </summary>
        public FormPostData ZcfzbData { get; set; }

        /// <summary>
        /// 利润表数据集合
        /// </summary>
        public LrbZdPostData LrbZdPostData { get; set; }

        /// <summary>
        /// 现金流量表数据集合
        /// </summary>
        public PostPayload XjllbData { get; set; }
    }
}
