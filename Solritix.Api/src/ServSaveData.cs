/*
 * Holds Decimal service-sales figures in two groups, _3P and _5P, each with a total, a special and
 * a common amount, then tax, prepaid tax and exemption and reduction figures.
 */
using System;

namespace Solritix.Api
{
    public class ServSaveData
    {
        /// <summary>
        /// No code checks that a total equals its special plus common amounts, and any unset field
        /// stays 0.
        /// </summary>
        public Decimal ServSaleTotalAmount_3P   { get; set; }
        public Decimal ServSaleSpecAmount_3P    { get; set; }
        public Decimal ServSaleCommonAmount_3P  { get; set; }

        public Decimal ServSaleTotalAmount_5P   { get; set; }
        public Decimal ServSaleSpecAmount_5P    { get; set; }
        public Decimal ServSaleCommonAmount_5P  { get; set; }
        public Decimal ServTaxAmount            { get; set; }
        public Decimal ServPrepayTaxAmount      { get; set; }


        public Decimal ServFreeTotalSaleAmount  { get; set; }
        public Decimal ServFreeTotalTaxAmount   { get; set; }
        public Decimal ServOtherFreeTaxAmount   { get; set; }
        public Decimal ServReductionTaxAmount   { get; set; }
    }
}
