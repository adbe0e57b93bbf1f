/*
 * Stores text typed into input fields and exposes read-only cells computed from that text on
 * demand. Each setter only stores a string. Each td getter calls a private decimal subtotal, which
 * passes every input in its group through CalcUtil.GetTotalValue and adds the results. The getter
 * then turns the decimal into text with CalcUtil.FormatTotalValue. Three net cells subtract one
 * subtotal from another. Nothing is cached, so inputs can be set in any order and every read
 * reflects their current values.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
    /// <summary>
    /// Filing model whose subtotal and net properties are get-only and recomputed from the entered
    /// text on every read, so they never go stale and cannot be set directly.
    /// </summary>
    [DspIndex(3)]
    public class PostPayload : BaseModel
    {
        /// <summary>
        /// Sections 02 to 04 are the first group of entered text; each is stored as given and is
        /// read only when Section05 or Section11 is computed.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section02 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section03 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section04 { get; set; }

		/// <summary>
		/// Private and recomputed on each access, so Section05 and Section11 each reparse the three
		/// inputs; there is no cached value to clear after a setter runs.
		/// </summary>
		private decimal Subtotal05
		{
			get
			{
				// Each entered item goes through CalcUtil.GetTotalValue, so whatever it returns
				// for empty or unparsable text is what enters the sum.
				return (CalcUtil.GetTotalValue(Section02) + CalcUtil.GetTotalValue(Section03) + CalcUtil.GetTotalValue(Section04));
			}
		}
		/// <summary>
		/// Tagged td rather than input and has no setter, so it can only be read; its text is
		/// whatever FormatTotalValue makes of the summed decimal.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.td)]
		public string Section05
		{
			get
			{
				return CalcUtil.FormatTotalValue(Subtotal05);
			}
		}

		/// <summary>
		/// Sections 06 to 09 form the four-item group summed into Subtotal10.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section06 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section07 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section08 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section09 { get; set; }

		private decimal Subtotal10
		{
			get
			{
				// If GetTotalValue yields 10, 20, 30 and 40 for the four inputs, this returns 100
				// before formatting.
				return (CalcUtil.GetTotalValue(Section06) + CalcUtil.GetTotalValue(Section07) + CalcUtil.GetTotalValue(Section08) + CalcUtil.GetTotalValue(Section09));
			}
		}
		[HtmlTagName(ElementTypeEnum.td)]
		public string Section10
		{
			get
			{
				return CalcUtil.FormatTotalValue(Subtotal10);
			}
		}

		[HtmlTagName(ElementTypeEnum.td)]
		public string Section11
		{
			get
			{
				// Net equals inflow subtotal minus outflow subtotal, worked in decimal before
				// formatting; inflows 100 and outflows 130 give a net of -30.
				return CalcUtil.FormatTotalValue(Subtotal05 - Subtotal10);
			}
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section12 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section13 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section14 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section15 { get; set; }

		/// <summary>
		/// Same four-item shape as Subtotal10, over Sections 12 to 15; it feeds both Section16 and
		/// Section21.
		/// </summary>
		private decimal Subtotal16
		{
			get
			{
				return (CalcUtil.GetTotalValue(Section12) + CalcUtil.GetTotalValue(Section13) + CalcUtil.GetTotalValue(Section14) + CalcUtil.GetTotalValue(Section15));
			}
		}
		[HtmlTagName(ElementTypeEnum.td)]
		public string Section16
		{
			get
			{
				return CalcUtil.FormatTotalValue(Subtotal16);
			}
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section17 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section18 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section19 { get; set; }

		/// <summary>
		/// Three-item group over Sections 17 to 19; Section21 subtracts it, so a larger value here
		/// makes that net smaller or negative.
		/// </summary>
		private decimal Subtotal20
		{
			get
			{
				return (CalcUtil.GetTotalValue(Section17) + CalcUtil.GetTotalValue(Section18) + CalcUtil.GetTotalValue(Section19));
			}
		}
		[HtmlTagName(ElementTypeEnum.td)]
		public string Section20
		{
			get
			{
				return CalcUtil.FormatTotalValue(Subtotal20);
			}
		}

		[HtmlTagName(ElementTypeEnum.td)]
		public string Section21
		{
			get
			{
				// Same pattern as Section11: the Section16 subtotal minus the Section20 subtotal,
				// so editing Sections 12 to 19 changes this value.
				return CalcUtil.FormatTotalValue(Subtotal16 - Subtotal20);
			}
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section22 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section23 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section24 { get; set; }

		/// <summary>
		/// Sums Sections 22 to 24 and is the value Section30 subtracts from.
		/// </summary>
		private decimal Subtotal25
		{
			get
			{
				return (CalcUtil.GetTotalValue(Section22) + CalcUtil.GetTotalValue(Section23) + CalcUtil.GetTotalValue(Section24));
			}
		}
		/// <summary>
		/// Reads Subtotal25 fresh on each get, so two reads with inputs changed in between give
		/// different text.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.td)]
		public string Section25
		{
			get
			{
				return CalcUtil.FormatTotalValue(Subtotal25);
			}
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section26 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section27 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section28 { get; set; }

		/// <summary>
		/// Sums Sections 26 to 28; with Subtotal25 at 50 and this at 80, Section30 formats -30.
		/// </summary>
		private decimal Subtotal29
		{
			get
			{
				return (CalcUtil.GetTotalValue(Section26) + CalcUtil.GetTotalValue(Section27) + CalcUtil.GetTotalValue(Section28));
			}
		}
		[HtmlTagName(ElementTypeEnum.td)]
		public string Section29
		{
			get
			{
				return CalcUtil.FormatTotalValue(Subtotal29);
			}
		}

		[HtmlTagName(ElementTypeEnum.td)]
		public string Section30
		{
			get
			{
				// Section25 subtotal minus Section29 subtotal, taken from the unformatted decimals
				// so rounding in FormatTotalValue is applied once.
				return CalcUtil.FormatTotalValue(Subtotal25 - Subtotal29);
			}
		}

		/// <summary>
		/// Sections 31 to 57 are entered as text and never summed here; no total in this class
		/// reads them.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section31 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section32 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section33 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section34 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section35 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section36 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section37 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section38 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section39 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section40 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section41 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section42 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section43 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section44 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section45 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section46 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section47 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section48 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section49 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section50 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section51 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section52 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section53 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section54 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section55 { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section56 { get; set; }

		/// <summary>
		/// Like Sections 31 to 56, stored exactly as entered, with no parsing or checking in this
		/// class.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section57 { get; set; }

	}
}
