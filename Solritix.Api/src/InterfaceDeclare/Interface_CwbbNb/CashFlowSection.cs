using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    /// <summary>
    /// Every header field is a plain string, and nothing here checks the taxpayer ID format or that
    /// the period start comes before its end.
    /// </summary>
    public class CashFlowHeader
    {
        public string TaxpayerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string TaxpayerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Dates are kept as text with no enforced format, so callers must agree on one format
        /// before comparing or serializing them.
        /// </summary>
        public string DeclarationDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string TaxPeriodStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string TaxPeriodEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CashFlowHeader()
        {
        }
    }
    public class CashFlowGrid
    {
        /// <summary>
        /// Rows has no initializer and the constructor leaves it unset, so a new grid has a null
        /// list; assign one before adding rows.
        /// </summary>
        public List<CashFlowRow> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CashFlowGrid()
        {
        }
    }
    public class CashFlowRow
    {
        public string ItemCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string ItemName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Amount and TaxAmount are strings, so summing or comparing them needs explicit parsing
        /// that handles empty or null values.
        /// </summary>
        public string Amount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string TaxAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CashFlowRow()
        {
        }
    }
}
