/*
 * Maps a taxpayer's registration, identity, period and location codes from JSON via
 * Newtonsoft.Json, with every value held as a string.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class TaxpayerInfoForm4
	{
		[JsonProperty("djxh")]
		public string RegistrationNumber { get; set; }

		[JsonProperty("nsrmc")]
		public string TaxpayerName { get; set; }

		/// <summary>
		/// The period keys, and those for the declaration item and term, are the same as on
		/// CollectionInfoItem.
		/// </summary>
		[JsonProperty("skssqq")]
		public string TaxPeriodStart { get; set; }

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd { get; set; }

		[JsonProperty("nsrsbh")]
		public string TaxpayerId { get; set; }

		[JsonProperty("sbsxDm1")]
		public string DeclarationItemCode { get; set; }

		[JsonProperty("nsqxDm")]
		public string TaxTermCode { get; set; }

		[JsonProperty("hyDm")]
		public string IndustryCode { get; set; }

		[JsonProperty("xzqhszDm")]
		public string RegionCode { get; set; }

		[JsonProperty("jdxzDm")]
		public string StreetCode { get; set; }

		[JsonProperty("zgswskfjDm")]
		public string AuthorityCode { get; set; }
	}
}
