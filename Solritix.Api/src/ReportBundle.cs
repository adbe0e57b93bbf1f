/*
 * Bundles one report: a ReportSheet with its header, grid records and acceptance form, a list of
 * flzlForm entries, and the VAT relief and surcharge detail tables.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class ReportBundle
    {
        public ReportSheet Sheet { get; set; }

        /// <summary>
        /// No initializer, so this list and the Grids list in ReportSheet stay null until a caller
        /// assigns them.
        /// </summary>
        public List<flzlForm> Forms { get; set; }

        /// <summary>
        /// 增值税减免税申报明细表
        /// </summary>
        public VatDeclarationDetails ReliefDetails { get; set; }

        /// <summary>
        /// 增值税附加税（费）减免税申报明细表
        /// </summary>
        public SurchargeReturn SurchargeReturn { get; set; }
    }

    public class ReportSheet
    {
        public TaxReturnHeader sbbhead { get; set; }
        public List<GridRecord> Grids { get; set; }
        public AcceptanceInfoForm slxxForm { get; set; }
    }
}
