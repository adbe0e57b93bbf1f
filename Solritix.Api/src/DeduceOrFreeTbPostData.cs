/*
 * Carries a deduction entry (type and tax amount), an exemption entry (type and amount), and
 * BreaksDm and TaxMattersDm, all as strings.
 */
using System;

namespace Solritix.Api
{
    public class DeduceOrFreeTbPostData
    {
        public String DeduceType { get; set; }

        public String DeduceTaxAmount { get; set; }

        public String FreeType { get; set; }

        public String FreeAmount { get; set; }


        public String BreaksDm { get; set; }
        public String TaxMattersDm { get; set; }


    }
}
