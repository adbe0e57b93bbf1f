/*
 * Holds one tax item's four identifying strings plus six text or amount columns; only those six
 * carry TableColumn indexes, numbered 1 to 6.
 */
namespace Solritix.Api
{
	public class TaxItemGrid
	{
		public string SerialNo
		{
			get;
			set;
		}

		public string KeyValue
		{
			get;
			set;
		}

		public string TaxItemName
		{
			get;
			set;
		}

		public string TaxCategoryCode
		{
			get;
			set;
		}

		[TableColumn(1)]
		public string ReliefRegionText
		{
			get;
			set;
		}

		/// <summary>
		/// Stored on its own; nothing here sums columns 3 to 6 into this total.
		/// </summary>
		[TableColumn(2)]
		public string CumulativeDeductionTotal
		{
			get;
			set;
		}

		[TableColumn(3)]
		public string CumulativeDeductionA
		{
			get;
			set;
		}

		[TableColumn(4)]
		public string CumulativeDeductionSmall
		{
			get;
			set;
		}

		[TableColumn(5)]
		public string CumulativeDeductionNs
		{
			get;
			set;
		}

		[TableColumn(6)]
		public string CumulativeDeductionJs
		{
			get;
			set;
		}
	}
}
