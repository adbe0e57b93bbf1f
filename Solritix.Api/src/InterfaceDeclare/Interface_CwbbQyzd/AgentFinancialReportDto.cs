using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
    /// <summary>
    /// 企业会计制度财务报表申报数据
    /// </summary>
    public class AgentFinancialReportDto
    {
        /// <summary>
        /// 申报表头
        /// </summary>
        public FinancialReportHeader sbbhead
        {
            // Lower-case name kept so that it maps directly to the matching key when serialised by
            // name; renaming it changes the serialised key unless a mapping attribute is added.
            get;
            set;
        }

        /// <summary>
        /// 企业会计制度资产负债表
        /// </summary>
        public BalanceSheetVO BalanceSheet
        {
            get;
            set;
        }

        /// <summary>
        /// 企业会计制度利润表
        /// </summary>
        public QykjzdcwbblrbSummary IncomeStatement
        {
            // The income and cash-flow parts reference types defined outside this file; any part
            // that is not set stays null and is serialised as null or left out, depending on
            // serializer settings.
            get;
            set;
        }

        /// <summary>
        /// 企业会计制度现金流量表
        /// </summary>
        public XjllbSummary CashFlowStatement
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 通用申报表头
    /// </summary>
    public class FinancialReportHeader
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
		public string TaxpayerIdNumber
        {
            // The header carries only identity and period fields; the statements themselves are
            // held on the parent object.
            get;
            set;
        }

        /// <summary>
        /// 证件号码
        /// </summary>
		public string IdCardNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 登记序号
        /// </summary>
		public string RegistrationNumber
        {
            get;
            set;
        }

        /// <summary>
		/// 纳税人名称
		/// </summary>
		public string TaxpayerName
        {
            get;
            set;
        }

        /// <summary>
		/// 税款所属期起
		/// </summary>
		public string TaxPeriodStart
        {
            // The period bounds are text, so their format and the order of start and end are left
            // to the caller.
            get;
            set;
        }

        /// <summary>
		/// 税款所属期止
		/// </summary>
		public string TaxPeriodEnd
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 企业会计制度资产负债表VO
    /// </summary>
    public class BalanceSheetVO
    {
        /// <summary>
        /// 企业会计制度资产负债表
        /// </summary>
        public List<ZcfzbReportRow> bdxxGrid
        {
            // The list starts as null, not empty, so callers must create it before adding rows.
            get;
            set;
        }
    }
}
