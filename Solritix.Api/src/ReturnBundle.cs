/*
 * Collects the grids and records of one tax return filing in a single object, with TaxReturnGrid
 * holding the declaration rows as a list.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class ReturnBundle
    {
        /// <summary>
        /// Like every property here, this has no initializer, so it stays null until assigned.
        /// </summary>
        public TaxReturnGrid Declarations { get; set; }

        public ExemptionGrid jmxxGrid { get; set; }

        public PrepaymentGrid Prepayments { get; set; }

        public HeadOfficeInfo HeadOffice { get; set; }

        public BranchInfoGrid Branches { get; set; }

        public ReturnDetails Other { get; set; }

        public DeclarationGrid kssssrfpblGrid { get; set; }

        public ReportDocument Filing { get; set; }
    }

    public class TaxReturnGrid
    {
        /// <summary>
        /// Starts null, not empty, so a list must be assigned before any rows are added.
        /// </summary>
        public List<TaxReturnGridRow> Items { get; set; }
    }
}
