/*
 * Holds one record of plain settable values, extending BaseModel: string cells addressed by column
 * and row, four decimal amounts, two month-preset strings and a business-type string. It has no
 * logic of its own, so callers fill and read the properties in any order.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class MainTbQcData : BaseModel
	{
		/// <summary>
		/// Each cell name gives its column, then its row. Row 6 covers columns 7–9, 13–26 and
		/// 30–32, and row 7 covers 7–12 and 15–26, so other pairs have no property.
		/// </summary>
		public string GridCell7x6 { get; set; }

		public string GridCell8x6 { get; set; }

		public string GridCell9x6 { get; set; }

		public string GridCell13x6 { get; set; }

		public string GridCell14x6 { get; set; }

		public string GridCell15x6 { get; set; }

		public string GridCell16x6 { get; set; }

		public string GridCell17x6 { get; set; }

		public string GridCell18x6 { get; set; }

		public string GridCell19x6 { get; set; }

		public string GridCell20x6 { get; set; }

		public string GridCell21x6 { get; set; }

		public string GridCell22x6 { get; set; }

		public string GridCell23x6 { get; set; }

		public string GridCell24x6 { get; set; }

		public string GridCell25x6 { get; set; }

		public string GridCell26x6 { get; set; }

		public string GridCell30x6 { get; set; }

		public string GridCell31x6 { get; set; }

		public string GridCell32x6 { get; set; }

		public string GridCell7x7 { get; set; }

		public string GridCell8x7 { get; set; }

		public string GridCell9x7 { get; set; }

		public string GridCell10x7 { get; set; }

		public string GridCell11x7 { get; set; }

		public string GridCell12x7 { get; set; }

		public string GridCell15x7 { get; set; }

		public string GridCell16x7 { get; set; }

		public string GridCell17x7 { get; set; }

		public string GridCell18x7 { get; set; }

		public string GridCell19x7 { get; set; }

		public string GridCell20x7 { get; set; }

		public string GridCell21x7 { get; set; }

		public string GridCell22x7 { get; set; }

		public string GridCell23x7 { get; set; }

		public string GridCell24x7 { get; set; }

		public string GridCell25x7 { get; set; }

		public string GridCell26x7 { get; set; }

		/// <summary>
		/// Unset decimal amounts read as zero, while unset string cells read as null.
		/// </summary>
		public decimal PrepayTaxGoods { get; set; }

		public decimal PrepayTaxServ { get; set; }

		public decimal DkAmountGoods { get; set; }

		public decimal DkAmountServ { get; set; }

		/// <summary>
		/// These month presets are strings, unlike the decimal amounts above, so no numeric format
		/// is enforced here.
		/// </summary>
		public string PresetAmountGoodsMonth { get; set; }

		public string PresetAmountServMonth { get; set; }

		public string BusinessType { get; set; }

		/// <summary>
		/// The public parameterless constructor lets a serializer such as Newtonsoft.Json create an
		/// instance before setting its properties.
		/// </summary>
		public MainTbQcData()
		{
		}
	}
}
