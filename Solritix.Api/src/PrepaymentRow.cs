/*
 * Holds one prepayment entry deserialized by Newtonsoft.Json, with each property bound by its
 * JsonProperty key. Every value, including the amounts and period bounds, stays an unparsed
 * string.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class PrepaymentRow
	{
		[JsonProperty("yjskuuid")]
		public string PaymentUuid { get; set; }

		/// <summary>
		/// TaxItemCode and TaxCategoryCode read the same keys as the matching properties on
		/// ExemptionRow.
		/// </summary>
		[JsonProperty("zsxmDm")]
		public string TaxItemCode { get; set; }

		[JsonProperty("zspmDm")]
		public string TaxCategoryCode { get; set; }

		[JsonProperty("djxh")]
		public string RegistrationNo { get; set; }

		[JsonProperty("skssqq")]
		public string TaxPeriodStart { get; set; }

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd { get; set; }

		/// <summary>
		/// PrepaymentTotal, PrepaymentBalance and PrepaymentBalancePrior are strings, so any
		/// arithmetic on them needs parsing first.
		/// </summary>
		[JsonProperty("yjze")]
		public string PrepaymentTotal { get; set; }

		[JsonProperty("yjye")]
		public string PrepaymentBalance { get; set; }

		[JsonProperty("yjye1")]
		public string PrepaymentBalancePrior { get; set; }

		[JsonProperty("sksxDm")]
		public string CollectionMethodCode { get; set; }

		[JsonProperty("zgswskfjDm")]
		public string LocalTaxBureauCode { get; set; }

		[JsonProperty("sjgsdq")]
		public string TaxOfficeRegion { get; set; }

		[JsonProperty("hyDm")]
		public string IndustryCode { get; set; }
	}
}
