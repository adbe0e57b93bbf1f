/*
 * Maps one collection record from JSON through Newtonsoft.Json attributes. Every field is kept as
 * a string, including amounts, rates, dates and flags, so callers must parse the values
 * themselves. Records arrive as the list inside CollectionInfoGrid, which itself sits under
 * CollectionInfoBack.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class CollectionInfoItem
	{
		[JsonProperty("uuid")]
		public string UniqueId { get; set; }

		/// <summary>
		/// A key missing from the JSON leaves this property null, as with every property here.
		/// </summary>
		[JsonProperty("zbuuid")]
		public string MainUniqueId { get; set; }

		[JsonProperty("zspmDm")]
		public string LevyItemCode { get; set; }

		/// <summary>
		/// The period, declaration-item and term keys here are the same as on TaxpayerInfoForm4, so
		/// both types can be matched as strings.
		/// </summary>
		[JsonProperty("skssqq")]
		public string TaxPeriodStart { get; set; }

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd { get; set; }

		[JsonProperty("ynspzbh")]
		public string TaxVoucherNumber { get; set; }

		[JsonProperty("ynspzsllsrq")]
		public string VoucherPeriodDate { get; set; }

		/// <summary>
		/// The amount is kept as text, and no numeric format or rounding is enforced when it is
		/// read.
		/// </summary>
		[JsonProperty("jsjehjs")]
		public string TaxableAmountTotal { get; set; }

		[JsonProperty("hdbl")]
		public string AssessmentRatio { get; set; }

		[JsonProperty("sl1")]
		public string TaxRate { get; set; }

		[JsonProperty("ynse")]
		public string TaxPayable { get; set; }

		[JsonProperty("ssjmxzDm")]
		public string ReliefTypeCode { get; set; }

		[JsonProperty("jmse")]
		public string ReliefAmount { get; set; }

		[JsonProperty("nsqxDm")]
		public string TaxTermCode { get; set; }

		[JsonProperty("hdlx2")]
		public string AssessmentType { get; set; }

		[JsonProperty("lrrDm")]
		public string EntererCode { get; set; }

		[JsonProperty("lrrq")]
		public string EntryDate { get; set; }

		[JsonProperty("xgrDm")]
		public string ModifierCode { get; set; }

		[JsonProperty("xgrq")]
		public string ModifiedDate { get; set; }

		/// <summary>
		/// The flag stays raw text, and its allowed values are not checked here.
		/// </summary>
		[JsonProperty("zfbz1")]
		public string VoidFlag { get; set; }

		[JsonProperty("zfrDm")]
		public string VoiderCode { get; set; }

		[JsonProperty("zfrq1")]
		public string VoidDate { get; set; }

		[JsonProperty("ysbbz")]
		public string DeclaredFlag { get; set; }

		[JsonProperty("sbsxDm1")]
		public string DeclarationItemCode { get; set; }
	}
}
