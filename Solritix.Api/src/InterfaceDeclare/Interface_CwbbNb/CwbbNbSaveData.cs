/*
 * Data model that an annual declaration is serialized from. CwbbNbSaveData holds the three
 * statement reports and the taxpayer fields, and each report pairs a taxpayer header with its grid
 * rows. The short aliases zcfzb, lrb and xjllb read and write the same values as the long-named
 * properties. Both XML and JSON serialization skip the aliases, so each report is written once,
 * under its long name, whichever name filled it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    public class CwbbNbSaveData
    {
        public BalanceSheetReport BalanceSheet { get; set; }
        public IncomeStatementReport IncomeStatement { get; set; }
        public CashFlowStatementReport CashFlowStatement { get; set; }
        /// <summary>
        /// 纳税人识别号、名称、纳税人状态（"03" 已注销）及其文字
        /// </summary>
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public string nsrzt { get; set; }
        public string nsrztText { get; set; }
        /// <summary>
        /// 三张表的另一叫法（资产负债表、利润表、现金流量表）
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public BalanceSheetReport zcfzb { get { return BalanceSheet; } set { BalanceSheet = value; } }
        [XmlIgnore, JsonIgnore]
        public IncomeStatementReport lrb { get { return IncomeStatement; } set { IncomeStatement = value; } }
        [XmlIgnore, JsonIgnore]
        public CashFlowStatementReport xjllb { get { return CashFlowStatement; } set { CashFlowStatement = value; } }
    }

    public class BalanceSheetReport
    {
        public nsrxxForm1 nsrxxForm1 { get; set; }
        public List<BalanceSheetGridRow> GridRows { get; set; }
    }

    /// <summary>
    /// This is the only header here with identity and registration numbers, which getZcfzb fills
    /// from the record's zjhm and djxh.
    /// </summary>
    public class nsrxxForm1
    {
        public string TaxpayerId { get; set; }
        public string TaxpayerName { get; set; }
        public string DeclarationDate { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string IdentityNumber { get; set; }
        public string RegistrationNumber { get; set; }
    }

    /// <summary>
    /// One grid line holding an asset item and an equity item side by side; ncyeQy is the equity
    /// opening balance.
    /// </summary>
    public class BalanceSheetGridRow
    {
        public string RowSequence { get; set; }
        public string AssetItemName { get; set; }
        public string AssetClosingBalance { get; set; }
        public string AssetOpeningBalance { get; set; }
        public string EquityItemName { get; set; }
        public string EquityClosingBalance { get; set; }
        public string ncyeQy { get; set; }
    }

    public class IncomeStatementReport
    {
        public nsrxxForm4 nsrxxForm4 { get; set; }
        public List<IncomeStatementGridRow> GridRows { get; set; }
    }

    /// <summary>
    /// Same fields as the balance sheet header, without the identity and registration numbers.
    /// </summary>
    public class nsrxxForm4
    {
        public string TaxpayerId { get; set; }
        public string TaxpayerName { get; set; }
        public string DeclarationDate { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
    }

    public class IncomeStatementGridRow
    {
        public string RowSequence { get; set; }
        public string ItemName { get; set; }
        public string CurrentYearAccumulated { get; set; }
        public string PriorYearAmount { get; set; }
    }

    /// <summary>
    /// Its rows use ReportItemGrid, whose sequence field is ItemCode rather than RowSequence.
    /// </summary>
    public class CashFlowStatementReport
    {
        public nsrxxForm5 nsrxxForm5 { get; set; }
        public List<ReportItemGrid> GridRows { get; set; }
    }
}
