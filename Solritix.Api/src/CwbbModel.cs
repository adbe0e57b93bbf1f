using System.Collections.Generic;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Web.UI;

namespace Solritix.Api
{
#region 主表报文体相关

/// <summary>
/// 主表报文体--资产负债表列表
/// </summary>
public class AssetSheetRow
{
    /// <summary>
    /// 行次
    /// </summary>
    public string LineNumber { get; set; }
    /// <summary>
    /// 资产项目名称
    /// </summary>
    public string AssetItemName { get; set; }
    /// <summary>
    /// 期末余额(资产)
    /// </summary>
    public string EndingAssetBalance { get; set; }
    /// <summary>
    /// 年初余额(资产)
    /// </summary>
    public string OpeningAssetBalance { get; set; }
    /// <summary>
    /// 权益项目名称
    /// </summary>
    public string EquityItemName { get; set; }
    /// <summary>
    /// 期末余额(权益)
    /// </summary>
    public string EndingEquityBalance { get; set; }
    /// <summary>
    /// 年初余额(权益)
    /// </summary>
    public string ncyeQy { get; set; }
}
/// <summary>
/// 主表报文体--利润表
/// </summary>
public class IncomeStatementReturn
{
    /// <summary>
    /// 主表报文体--利润表--纳税人表头信息
    /// </summary>
    public IncomeStatementTaxpayerInfo nsrxxForm2 { get; set; }
    /// <summary>
    /// 主表报文体--利润表--纳税人表体列表
    /// </summary>
    public List<IncomeGridRow> IncomeRows { get; set; }
}
/// <summary>
/// 主表报文体--利润表--纳税人表头信息
/// </summary>
public class IncomeStatementTaxpayerInfo
{
    /// <summary>
    /// 纳税人识别号
    /// </summary>
    public string TaxpayerId { get; set; }
    /// <summary>
    /// 登记注号
    /// </summary>
    public string RegistrationNumber { get; set; }
    /// <summary>
    /// 证件号码
    /// </summary>
    public string CertificateNumber { get; set; }
    /// <summary>
    /// 纳税人名称
    /// </summary>
    public string TaxpayerName { get; set; }
    /// <summary>
    /// 报送日期
    /// </summary>
    public string DeclarationDate { get; set; }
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
/// 主表报文体--利润表列表
/// </summary>
public class IncomeGridRow
{
    /// <summary>
    /// 行次
    /// </summary>
    public string LineNumber { get; set; }
    /// <summary>
    /// 行名称
    /// </summary>
    public string ItemName { get; set; }
    /// <summary>
    /// 本年累计金额
    /// </summary>
    public string CurrentYearAccumulated { get; set; }
    /// <summary>
    /// 本月金额
    /// </summary>
    public string CurrentPeriodAmount { get; set; }
}
/// <summary>
/// 主表报文体--现金流量表
/// </summary>
public class CashFlowReturn
{
    /// <summary>
    /// 主表报文体--现金流量表--纳税人表头信息
    /// </summary>
    public CashFlowTaxpayerInfo nsrxxForm3 { get; set; }
    /// <summary>
    /// 主表报文体--现金流量表--纳税人表体列表
    /// </summary>
    public List<CashFlowGridRow> CashFlowRows { get; set; }
}
/// <summary>
/// 主表报文体--现金流量表--纳税人表头信息
/// </summary>
public class CashFlowTaxpayerInfo
{
    /// <summary>
    /// 纳税人识别号
    /// </summary>
    public string TaxpayerId { get; set; }
    /// <summary>
    /// 登记注号
    /// </summary>
    public string RegistrationNumber { get; set; }
    /// <summary>
    /// 纳税人名称
    /// </summary>
    public string TaxpayerName { get; set; }
    /// <summary>
    /// 报送日期
    /// </summary>
    public string DeclarationDate { get; set; }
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
/// 主表报文体--现金流量表列表
/// </summary>
public class CashFlowGridRow
{
    /// <summary>
    /// 行次
    /// </summary>
    public string LineNumber { get; set; }
    /// <summary>
    /// 行名称
    /// </summary>
    public string ItemName { get; set; }
    /// <summary>
    /// 本年累计金额
    /// </summary>
    public string CurrentYearAccumulated { get; set; }
    /// <summary>
    /// 本月金额
    /// </summary>
    public string CurrentPeriodAmount { get; set; }
}
#endregion

/// <summary>
/// 财务会计报表（资产负债表、利润表、现金流量表）
/// </summary>
public class CwbbPostData
{
    /// <summary>
    /// 资产负债表
    /// </summary>
    public PostPayload BalanceSheet { get; set; }
    /// <summary>
    /// 利润表
    /// </summary>
    public LrbPostData LrbPostData { get; set; }
    /// <summary>
    /// 现金流量表
    /// </summary>
    public XjllbPostData XjllbPostData { get; set; }
}
}
