/*
 * Holds one exemption entry deserialized by Newtonsoft.Json. Each property is bound by its
 * JsonProperty key rather than by its C# name. Every value, including the dates, rate and amount,
 * stays a string, so callers must parse values themselves.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class ExemptionRow
	{
		[JsonProperty("yhpzuuid")]
		public string VoucherUuid { get; set; }

		/// <summary>
		/// RegistrationNo, TaxItemCode and TaxCategoryCode read the same JSON keys as the matching
		/// properties on PrepaymentRow.
		/// </summary>
		[JsonProperty("djxh")]
		public string RegistrationNo { get; set; }

		[JsonProperty("jmsspsxDm")]
		public string ExemptionTaxItemCode { get; set; }

		[JsonProperty("zsxmDm")]
		public string TaxItemCode { get; set; }

		[JsonProperty("zspmDm")]
		public string TaxCategoryCode { get; set; }

		[JsonProperty("jmxmdlDm")]
		public string ExemptionItemCategoryCode { get; set; }

		[JsonProperty("jmxmxlDm")]
		public string ExemptionItemSubCode { get; set; }

		[JsonProperty("jmwjDm")]
		public string ExemptionDocumentCode { get; set; }

		[JsonProperty("jmlxDm")]
		public string ExemptionTypeCode { get; set; }

		[JsonProperty("jmfsDm")]
		public string ExemptionMethodCode { get; set; }

		[JsonProperty("jmzlxDm")]
		public string ExemptionSubtypeCode { get; set; }

		/// <summary>
		/// ExemptionStartDate and ExemptionEndDate are raw strings, and no date format is checked
		/// here, so any text passes deserialization unchanged.
		/// </summary>
		[JsonProperty("jmqxq")]
		public string ExemptionStartDate { get; set; }

		[JsonProperty("jmqxz")]
		public string ExemptionEndDate { get; set; }

		[JsonProperty("ssjmxzhzDm")]
		public string ExemptionNatureSummaryCode { get; set; }

		[JsonProperty("ssjmxzdlDm")]
		public string ExemptionNatureCategoryCode { get; set; }

		[JsonProperty("ssjmxzxlDm")]
		public string ExemptionNatureSubCode { get; set; }

		/// <summary>
		/// ReductionRange, ReductionRate and ReductionAmount are not parsed as numbers. A key
		/// absent from the JSON leaves its property null rather than zero.
		/// </summary>
		[JsonProperty("jzfd")]
		public string ReductionRange { get; set; }

		[JsonProperty("jzsl")]
		public string ReductionRate { get; set; }

		[JsonProperty("jzed")]
		public string ReductionAmount { get; set; }

		[JsonProperty("sjjzrq")]
		public string ActualReductionDate { get; set; }
	}
}
