/*
 * Plain data classes that Json.NET fills from a JSON payload, where each JsonProperty attribute
 * maps a wire key onto a property. YbnsrQcData holds one grid or row object per key.
 * DeclarationSection wraps a list of rows under its own key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class ReturnHeader
	{
		public ReturnHeader()
		{
		}

		/// <summary>
		/// All header values are strings, so period bounds and codes are kept exactly as sent, with
		/// no date or number parsing.
		/// </summary>
		[JsonProperty("djxh")]
		public string RegistrationCode { get; set; }

		[JsonProperty("skssqq")]
		public string PeriodStart { get; set; }

		[JsonProperty("skssqz")]
		public string PeriodEnd { get; set; }

		[JsonProperty("yzpzzlDm")]
		public string VoucherTypeCode { get; set; }
	}

	public class YbnsrQcData
	{
		public YbnsrQcData()
		{
		}

		[JsonProperty("sbxxGrid")]
		public DeclarationSection FilingInfoGrid { get; set; }

		[JsonProperty("sbZzsybnsrqcsxxGrid")]
		public ItemGrid SalesDetailGrid { get; set; }

		[JsonProperty("sbZzsybnsrfbsanqcsxxGrid")]
		public DetailGrid SectionOneGrid { get; set; }

		[JsonProperty("sbZzsybnsrfbsiqcsxxGrid")]
		public SummaryGrid SectionTwoGrid { get; set; }

		[JsonProperty("sbZzsjmssbmxbjsxmqcsxxGrid")]
		public FilingGrid SectionThreeGrid { get; set; }

		[JsonProperty("sbZzsybnsrqtxxVO")]
		public VatReturnInfo OtherItemsGrid { get; set; }

		[JsonProperty("zzsybnsrldxxGrid")]
		public RetainedCreditGrid RetainedCreditGrid { get; set; }

		[JsonProperty("sbZzsybnsrsynqcsxxGrid")]
		public RowGrid SectionFourGrid { get; set; }

		/// <summary>
		/// Unlike its sibling grids, this key maps straight to a list of rows with no wrapper
		/// object.
		/// </summary>
		[JsonProperty("fjsqcxxGrid")]
		public List<FjsqItemRow> FjsqItems { get; set; }

		/// <summary>
		/// 各表的期初表格
		/// </summary>
		public YbnsrQcTypeOne typeOne { get; set; }

		/// <summary>
		/// 主表期初
		/// </summary>
		public YbnsrMainTbQcData mainQcData { get; set; }
	}

	public class DeclarationSection
	{
		public DeclarationSection()
		{
		}

		/// <summary>
		/// Json.NET leaves this null when the key is absent, so callers must check before
		/// iterating.
		/// </summary>
		[JsonProperty("sbxxGridlb")]
		public List<VatReturnGridRow> Items { get; set; }
	}
}
