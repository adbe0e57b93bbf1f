/*
 * Groups three Decimal prepaid amounts (Cjs, Jyfj and Dfjyfj) with a selected reason and its
 * free-text explanation.
 */
using System;

namespace Solritix.Api
{
    public class FjsData
    {
        public Decimal CjsPrepayAmount { get; set; }
        public Decimal JyfjPrepayAmount { get; set; }
        public Decimal DfjyfjPrepayAmount { get; set; }
        public String ReasonSelect { get; set; }
        public String ReasonText { get; set; }
    }
}
