namespace Solritix.Api
{
    using System.Collections.Generic;

    /// <summary>
    /// Either list may be null until assigned, so check before iterating.
    /// </summary>
    public class VatDeclarationDetails
    {
        public List<TaxSummaryRow> ReductionItemGrid { get; set; }

        public List<TaxDetailRow> ExemptionItemGrid { get; set; }
    }
}
