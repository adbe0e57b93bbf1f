/*
 * Data holders for financial statement details, with no logic. DetailTableDto carries all three
 * statements, and DetailDto carries only the balance sheet and the income statement.
 * BalanceSheetDetail pairs a taxpayer header with the sheet's rows.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// Any of the three statements may be null, because nothing here sets or checks them.
    /// </summary>
    public class DetailTableDto
    {
        public BalanceSheetDetail BalanceSheet
        {
            get;
            set;
        }

        public IncomeStatementReturn IncomeStatement
        {
            get;
            set;
        }

        public CashFlowReturn CashFlow
        {
            get;
            set;
        }
    }
}
namespace Solritix.Api
{
    /// <summary>
    /// Like DetailTableDto but without cash flow, for uses that need only two statements.
    /// </summary>
    public class DetailDto
    {
        public BalanceSheetDetail BalanceSheet
        {
            get;
            set;
        }
        public IncomeStatementReturn IncomeStatement
        {
            get;
            set;
        }
    }
}
namespace Solritix.Api
{
    public class BalanceSheetDetail
    {
        /// <summary>
        /// Header data for the sheet, which may be null because nothing here requires it.
        /// </summary>
        public TaxpayerInfoDetail nsrxxForm1
        {
            get;
            set;
        }

        /// <summary>
        /// Rows keep list order, and the list may be null or empty.
        /// </summary>
        public List<AssetSheetRow> BalanceSheetGrid
        {
            get;
            set;
        }
    }
}
namespace Solritix.Api
{
    /// <summary>
    /// Every field, dates included, is a plain string, and nothing here checks its format or
    /// whether it is empty.
    /// </summary>
    public class TaxpayerInfoDetail
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get;
            set;
        }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo
        {
            get;
            set;
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdCardNo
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
        /// 报送日期
        /// </summary>
        public string FilingDate
        {
            get;
            set;
        }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string PeriodStart
        {
            get;
            set;
        }
        /// <summary>
        /// 税款所属期终
        /// </summary>
        public string PeriodEnd
        {
            get;
            set;
        }
    }
}
