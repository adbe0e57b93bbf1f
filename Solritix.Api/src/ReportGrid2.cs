/*
 * Holds one report grid record as string properties, most of them tagged with a TableRow number
 * that matches their name suffix.
 */
namespace Solritix.Api
{
	public class ReportGrid2
	{
		/// <summary>
		/// The first four properties carry no TableRow attribute, so they sit outside the numbered
		/// set.
		/// </summary>
		public string RecordNumber { get; set; }

		public string CategoryName { get; set; }

		public string HeaderAmount { get; set; }

		public string hdynse { get; set; }

		/// <summary>
		/// Each tagged property's attribute number equals its name suffix, running from 7 through
		/// 26 without gaps.
		/// </summary>
		[TableRow(7)]
		public string Column07 { get; set; }

		[TableRow(8)]
		public string Column08 { get; set; }

		[TableRow(9)]
		public string Column09 { get; set; }

		[TableRow(10)]
		public string Column10 { get; set; }

		[TableRow(11)]
		public string Column11 { get; set; }

		[TableRow(12)]
		public string Column12 { get; set; }

		[TableRow(13)]
		public string Column13 { get; set; }

		[TableRow(14)]
		public string Column14 { get; set; }

		[TableRow(15)]
		public string Column15 { get; set; }

		[TableRow(16)]
		public string Column16 { get; set; }

		[TableRow(17)]
		public string Column17 { get; set; }

		[TableRow(18)]
		public string Column18 { get; set; }

		[TableRow(19)]
		public string Column19 { get; set; }

		[TableRow(20)]
		public string Column20 { get; set; }

		[TableRow(21)]
		public string Column21 { get; set; }

		[TableRow(22)]
		public string Column22 { get; set; }

		[TableRow(23)]
		public string Column23 { get; set; }

		[TableRow(24)]
		public string Column24 { get; set; }

		[TableRow(25)]
		public string Column25 { get; set; }

		[TableRow(26)]
		public string Column26 { get; set; }

		/// <summary>
		/// These two untagged amounts sit between 26 and 30, and no attribute in this class uses
		/// 27, 28 or 29.
		/// </summary>
		public string ItemAmountTotal { get; set; }

		public string ItemTaxBase { get; set; }

		/// <summary>
		/// Numbering resumes at 30 and ends at 32, the highest TableRow value in this class.
		/// </summary>
		[TableRow(30)]
		public string Column30 { get; set; }

		[TableRow(31)]
		public string Column31 { get; set; }

		[TableRow(32)]
		public string Column32 { get; set; }
	}
}
