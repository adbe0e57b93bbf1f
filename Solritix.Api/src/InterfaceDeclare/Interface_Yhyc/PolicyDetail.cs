/*
 * Describes one policy entry for Newtonsoft.Json, each property bound to a short JSON key through
 * JsonProperty, so renaming a property leaves the wire format unchanged. Codes and content each
 * arrive twice, as a dictionary and as a separate string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class PolicyDetail
	{
		[JsonProperty("zsxmmc")]
		public string ItemName { get; set; }

		/// <summary>
		/// Pairs with CodeText, as ContentMap does with ContentText; the JSON sets each of the two
		/// independently, and nothing here keeps them consistent.
		/// </summary>
		[JsonProperty("zctm")]
		public Dictionary<string, string> CodeMap { get; set; }

		[JsonProperty("zctmstr")]
		public string CodeText { get; set; }

		[JsonProperty("zcnr")]
		public Dictionary<string, string> ContentMap { get; set; }

		[JsonProperty("zcnrstr")]
		public string ContentText { get; set; }

		[JsonProperty("yhslv")]
		public string TaxRate { get; set; }

		[JsonProperty("yhqx")]
		public string PreferencePeriod { get; set; }

		[JsonProperty("xsfs")]
		public string SalesMode { get; set; }

		[JsonProperty("sytj")]
		public string ApplicableCondition { get; set; }

		[JsonProperty("zclx")]
		public string PolicyType { get; set; }

		[JsonProperty("bqmc")]
		public string TagName { get; set; }

		[JsonProperty("czurl")]
		public string Url { get; set; }

		public PolicyDetail()
		{
		}
	}
}
