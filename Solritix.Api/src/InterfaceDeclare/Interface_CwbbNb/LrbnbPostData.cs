/*
 * Holds the profit statement's cell values for the page, one text input per cell, with no logic of
 * its own. The attributes place each cell: the number after Cell is the TableRow and the number
 * after Row is the TableColumn, so Cell5Row4 is table row 5, column 4. LrbSheet in CwbbSheet.cs
 * creates this model through newCells and blanks every string property that declares HtmlTagName.
 * It then writes each gridData row's bnljje under the name CellNames.Lrb gives for column 3 and
 * snje under the name for column 4, and fromCells reads the same names back.
 */
using Solritix.Api.InterfaceDeclare;
using Solritix.Api.InterfaceDeclare.Interface_CwbbPost.Model;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
	/// <summary>
	/// Figures for the annual profit statement, one string per cell. Cells run from 5 through 36
	/// and each has a Row4 and a Row3 value, so 32 line items give 64 properties. The DspIndex
	/// value is passed through as 2 and its meaning is not defined here.
	/// </summary>
	[DspIndex(2)]
	public class LrbnbPostData : BaseModel
	{
		/// <summary>
		/// Each cell lists its Row4 property before its Row3 property. Keep that order when adding
		/// or moving items so that any code walking the properties in declaration order still lines
		/// up.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(5), TableColumn(4)]
		public string Cell5Row4 { get; set; }

		/// <summary>
		/// Column 3 is the column number LrbSheet passes along with bnljje. The Row4 partner above
		/// uses the number passed along with snje.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(5), TableColumn(3)]
		public string Cell5Row3 { get; set; }

		/// <summary>
		/// Each later table row repeats the row-5 pair. Changing a cell's table position means
		/// changing its name and both attributes together, or the name and the attributes stop
		/// agreeing.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(6), TableColumn(4)]
		public string Cell6Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(6), TableColumn(3)]
		public string Cell6Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(4)]
		public string Cell7Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(3)]
		public string Cell7Row3 { get; set; }

		/// <summary>
		/// Keep every property a string that declares HtmlTagName itself. CwbbSheet.buildCells
		/// blanks only those, so a cell of another type, or one without the attribute, would start
		/// at its default rather than as an empty string.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(4)]
		public string Cell8Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(3)]
		public string Cell8Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(4)]
		public string Cell9Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(3)]
		public string Cell9Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(4)]
		public string Cell10Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(3)]
		public string Cell10Row3 { get; set; }

		/// <summary>
		/// Type.GetProperties, which buildCells uses, does not promise declaration order.
		/// buildCells sets each property on its own, though, so its result does not depend on the
		/// Row4-before-Row3 order.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(4)]
		public string Cell11Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(3)]
		public string Cell11Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(4)]
		public string Cell12Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(3)]
		public string Cell12Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(4)]
		public string Cell13Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(3)]
		public string Cell13Row3 { get; set; }

		/// <summary>
		/// A null bnljje or snje is written as an empty string. In fromCells, a name missing from
		/// the dictionary sets the row's field to null, and the rebuild that follows shows it here
		/// as an empty string.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(4)]
		public string Cell14Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(3)]
		public string Cell14Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(4)]
		public string Cell15Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(3)]
		public string Cell15Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(4)]
		public string Cell16Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(3)]
		public string Cell16Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(4)]
		public string Cell17Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(3)]
		public string Cell17Row3 { get; set; }

		/// <summary>
		/// No JsonProperty or Xml attribute renames these properties, so the property name is the
		/// serialised key under default settings. Renaming a cell changes both what is written and
		/// what is read back.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(18), TableColumn(4)]
		public string Cell18Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(18), TableColumn(3)]
		public string Cell18Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(4)]
		public string Cell19Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(3)]
		public string Cell19Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(4)]
		public string Cell20Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(3)]
		public string Cell20Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(4)]
		public string Cell21Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(3)]
		public string Cell21Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(22), TableColumn(4)]
		public string Cell22Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(22), TableColumn(3)]
		public string Cell22Row3 { get; set; }

		/// <summary>
		/// Setting one cell never touches another. This class computes no subtotals or totals, so
		/// any figure derived from several cells has to be set explicitly.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(23), TableColumn(4)]
		public string Cell23Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(23), TableColumn(3)]
		public string Cell23Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(24), TableColumn(4)]
		public string Cell24Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(24), TableColumn(3)]
		public string Cell24Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(25), TableColumn(4)]
		public string Cell25Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(25), TableColumn(3)]
		public string Cell25Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(26), TableColumn(4)]
		public string Cell26Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(26), TableColumn(3)]
		public string Cell26Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(27), TableColumn(4)]
		public string Cell27Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(27), TableColumn(3)]
		public string Cell27Row3 { get; set; }

		/// <summary>
		/// GridPostData uses the same columns, 3 and 4, for its amounts. LrbSheet and XjllbSheet
		/// therefore copy rows the same way and differ only in the cell model and the CellNames
		/// method.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(28), TableColumn(4)]
		public string Cell28Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(28), TableColumn(3)]
		public string Cell28Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(29), TableColumn(4)]
		public string Cell29Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(29), TableColumn(3)]
		public string Cell29Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(30), TableColumn(4)]
		public string Cell30Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(30), TableColumn(3)]
		public string Cell30Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(31), TableColumn(4)]
		public string Cell31Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(31), TableColumn(3)]
		public string Cell31Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(32), TableColumn(4)]
		public string Cell32Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(32), TableColumn(3)]
		public string Cell32Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(33), TableColumn(4)]
		public string Cell33Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(33), TableColumn(3)]
		public string Cell33Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(34), TableColumn(4)]
		public string Cell34Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(34), TableColumn(3)]
		public string Cell34Row3 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(35), TableColumn(4)]
		public string Cell35Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(35), TableColumn(3)]
		public string Cell35Row3 { get; set; }

		/// <summary>
		/// Row 36 is the last table row with an input. No property here covers rows 1 to 4 or
		/// anything after 36, so a row name outside 5 to 36 matches no property of this class.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input), TableRow(36), TableColumn(4)]
		public string Cell36Row4 { get; set; }

		[HtmlTagName(ElementTypeEnum.input), TableRow(36), TableColumn(3)]
		public string Cell36Row3 { get; set; }
	}
}
