using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    /// <summary>
    /// 期初财务报表数据申报发送类
    /// </summary>
    public class QcDataSend
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo { get; set; }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

        /// <summary>
        /// 报表种类代码
        /// </summary>
        public string FormTypeCode { get; set; }
    }

    /// <summary>
    /// 检查诊断处理侧获取报表数据返回接收类
    /// </summary>
    public class QcDataBack
    {
        /// <summary>
        /// 返回信息代码
        /// </summary>
        public string rtnCode { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public Dictionary<string, string> data { get; set; }
    }

    /// <summary>
    /// 获取企业企业会计财务报表数据返回接收类
    /// </summary>
    public class ReturnSections
    {
        /// <summary>
        /// 商业企业资产负债表公共申报信息
        /// </summary>
        public BalanceSheetPart BalanceSheet { get; set; }

        /// <summary>
        /// 利润表公共申报信息
        /// </summary>
        public IncomeStatementPart IncomeStatement { get; set; }

        /// <summary>
        /// 商业企业现金流量表公共申报信息
        /// </summary>
        public CashFlowPart CashFlow { get; set; }
    }


    /// <summary>
    /// 商业企业资产负债表公共申报信息
    /// </summary>
    public class BalanceSheetPart
    {
        /// <summary>
        /// 纳税人信息
        /// </summary>
        public BalanceSheetHeader nsrxxForm1 { get; set; }

        /// <summary>
        /// 资产负债表项目GridLb
        /// </summary>
        public BalanceSheetGrid Grid { get; set; }
    }

    /// <summary>
    /// 纳税人信息
    /// </summary>
    public class BalanceSheetHeader
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }

        /// <summary>
        /// 报送日期
        /// </summary>
        public string FilingDate { get; set; }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

    }

    /// <summary>
    /// 资产负债表项目GridLb
    /// </summary>
    public class BalanceSheetGrid
    {
        /// <summary>
        /// 资产负债表项目GridLb
        /// </summary>
        public List<BalanceSheetRow> Rows { get; set; }
    }

    /// <summary>
    /// 资产负债表项目GridLb
    /// </summary>
    public class BalanceSheetRow
    {
        /// <summary>
        /// 附表行次
        /// </summary>
        public string RowNumber { get; set; }

        /// <summary>
        /// 资产名称
        /// </summary>
        public string AssetItemName { get; set; }

        /// <summary>
        /// 期末余额_资产
        /// </summary>
        public string AssetEndingBalance { get; set; }

        /// <summary>
        /// 年初余额_资产
        /// </summary>
        public string AssetOpeningBalance { get; set; }

        /// <summary>
        /// 权益项目名称
        /// </summary>
        public string LiabilityItemName { get; set; }

        /// <summary>
        /// 期末余额_权益
        /// </summary>
        public string LiabilityEndingBalance { get; set; }

        /// <summary>
        /// 年初余额_权益
        /// </summary>
        public string ncyeQy { get; set; }

    }


    /// <summary>
    /// 利润表公共申报信息
    /// </summary>
    public class IncomeStatementPart
    {
        /// <summary>
        /// 纳税人信息
        /// </summary>
        public IncomeStatementHeader nsrxxForm4 { get; set; }

        /// <summary>
        /// 利润表项目GridLb
        /// </summary>
        public IncomeStatementGrid Grid { get; set; }
    }

    /// <summary>
    /// 纳税人信息
    /// </summary>
    public class IncomeStatementHeader
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }

        /// <summary>
        /// 报送日期
        /// </summary>
        public string FilingDate { get; set; }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }
    }

    /// <summary>
    /// 利润表项目GridLb
    /// </summary>
    public class IncomeStatementGrid
    {
        /// <summary>
        /// 利润表项目GridLb
        /// </summary>
        public List<IncomeStatementRow> Rows { get; set; }
    }

    /// <summary>
    /// 利润表项目GridLb
    /// </summary>
    public class IncomeStatementRow
    {
        /// <summary>
        /// 附表行次
        /// </summary>
        public string RowNumber { get; set; }

        /// <summary>
        /// 行明称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 本年累计金额
        /// </summary>
        public string CurrentAmount { get; set; }

        /// <summary>
        /// 上年金额
        /// </summary>
        public string CumulativeAmount { get; set; }

    }


    /// <summary>
    /// 商业企业现金流量表公共申报信息
    /// </summary>
    public class CashFlowPart
    {
        /// <summary>
        /// 纳税人信息
        /// </summary>
        public CashFlowHeader nsrxxForm5 { get; set; }

        /// <summary>
        /// 现金流量表项目GridLb
        /// </summary>
        public CashFlowGrid Grid { get; set; }
    }

}
