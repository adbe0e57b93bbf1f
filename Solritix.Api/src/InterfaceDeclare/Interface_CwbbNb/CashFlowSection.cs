/*
 * Holds the data for a cash flow declaration as plain property bags. CashFlowHeader carries the
 * taxpayer's identity, the declaration date and the period bounds, and CashFlowGrid holds
 * CashFlowRow lines that each have an item code, a name and two amounts. Every value is a string,
 * and no format is checked here.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;
namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    public class CashFlowHeader
    {
        public string TaxpayerId
        {
            get;
            set;
        }
        public string TaxpayerName
        {
            get;
            set;
        }
        /// <summary>
        /// Dates are plain text, so nothing checks their format or that the start falls before the
        /// end.
        /// </summary>
        public string DeclarationDate
        {
            get;
            set;
        }
        public string TaxPeriodStart
        {
            get;
            set;
        }
        public string TaxPeriodEnd
        {
            get;
            set;
        }
        public CashFlowHeader()
        {
        }
    }
    public class CashFlowGrid
    {
        /// <summary>
        /// The constructor leaves Rows null, so it must be assigned before rows are added or read.
        /// </summary>
        public List<CashFlowRow> Rows
        {
            get;
            set;
        }
        public CashFlowGrid()
        {
        }
    }
    public class CashFlowRow
    {
        public string ItemCode
        {
            get;
            set;
        }
        public string ItemName
        {
            get;
            set;
        }
        /// <summary>
        /// Amounts stay text, so parsing and rounding fall to whoever reads or fills them.
        /// </summary>
        public string Amount
        {
            get;
            set;
        }
        public string TaxAmount
        {
            get;
            set;
        }
        public CashFlowRow()
        {
        }
    }
}
