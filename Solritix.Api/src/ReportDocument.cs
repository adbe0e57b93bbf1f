/*
 * Holds one report as flat string properties plus four nested grid sections, with no logic of its
 * own. Counts and amounts stay text too, so parsing and checks fall to whatever fills or reads it.
 */
namespace Solritix.Api
{
	public class ReportDocument
	{
		public string ReportedTotalA { get; set; }

		public string ReportedTotalB { get; set; }

		public string ExemptAmountLimit { get; set; }

		public string SubsidyCode { get; set; }

		public string RemarkNote { get; set; }

		/// <summary>
		/// The four numbered start/end pairs are separate properties rather than a list, so another
		/// period needs new properties.
		/// </summary>
		public string PeriodStartCount1 { get; set; }

		public string PeriodEndCount1 { get; set; }

		public string PeriodStartCount2 { get; set; }

		public string PeriodEndCount2 { get; set; }

		public string PeriodStartCount3 { get; set; }

		public string PeriodEndCount3 { get; set; }

		public string PeriodStartCount4 { get; set; }

		public string PeriodEndCount4 { get; set; }

		public string PeriodStartAmount1 { get; set; }

		public string PeriodEndAmount1 { get; set; }

		public string PeriodStartAmount2 { get; set; }

		public string PeriodEndAmount2 { get; set; }

		public string PeriodStartAmount3 { get; set; }

		public string PeriodEndAmount3 { get; set; }

		public string PeriodStartAmount4 { get; set; }

		public string PeriodEndAmount4 { get; set; }

		public string TotalTaxAmount { get; set; }

		public fbsxGrid fbsxGrid { get; set; }

		public mssrGrid mssrGrid { get; set; }

		public sdjmGrid DeductionSection { get; set; }

		public FixedAssetDepreciationGrid AssetSection { get; set; }

		/// <summary>
		/// The empty constructor leaves all strings and grids null, so readers must expect absent
		/// sections.
		/// </summary>
		public ReportDocument()
		{
		}
	}
}
