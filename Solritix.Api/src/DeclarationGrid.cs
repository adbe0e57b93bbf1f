/*
 * Holds one settable list of EnterpriseIncomeTaxReportGridItem rows, starting null until assigned.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class DeclarationGrid
    {
        public List<EnterpriseIncomeTaxReportGridItem> kssssrfpblGridlb
        {
            get;
            set;
        }
    }
}
