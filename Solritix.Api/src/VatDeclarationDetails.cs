/*
 * Groups reduction and exemption rows into two lists, which stay null until assigned.
 */
namespace Solritix.Api
{
    using System.Collections.Generic;

    public class VatDeclarationDetails
    {
        public List<ReductionItemRow> ReductionItemGrid { get; set; }

        public List<ExemptionItemRow> ExemptionItemGrid { get; set; }
    }
}
