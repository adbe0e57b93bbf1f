/*
 * Holds one row of a JSON grid as a flat set of string properties, each bound by Newtonsoft.Json
 * to a short wire key that differs from its C# name. Amounts, quantities, dates and flags are all
 * kept as text, so any parsing or arithmetic happens in the code that uses this class, and a key
 * missing from the JSON leaves its property null.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class CollectionGridItem
	{
		[JsonProperty("uuid")]
		public string RecordId { get; set; }

		[JsonProperty("zbuuid")]
		public string SourceRecordId { get; set; }

		[JsonProperty("zspmDm")]
		public string ProjectCode { get; set; }

		[JsonProperty("skssqq")]
		public string TaxPeriodStart { get; set; }

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd { get; set; }

		[JsonProperty("ynspzbh")]
		public string OriginalVoucherNo { get; set; }

		[JsonProperty("ynspzsllsrq")]
		public string VoucherCountDate { get; set; }

		/// <summary>
		/// Like every value in this class, this amount stays a string, and nothing here parses it
		/// or checks its range.
		/// </summary>
		[JsonProperty("jsjehjs")]
		public string DeductibleAmount { get; set; }

		[JsonProperty("sl1")]
		public string Quantity { get; set; }

		[JsonProperty("ynse")]
		public string TaxAmount { get; set; }

		[JsonProperty("ssjmxzDm")]
		public string ExemptionTypeCode { get; set; }

		[JsonProperty("jmse")]
		public string ExemptionAmount { get; set; }

		[JsonProperty("nsqxDm")]
		public string TaxpayerTypeCode { get; set; }

		[JsonProperty("lrrDm")]
		public string EnteredByCode { get; set; }

		[JsonProperty("lrrq")]
		public string EntryDate { get; set; }

		[JsonProperty("xgrDm")]
		public string ModifiedByCode { get; set; }

		[JsonProperty("xgrq")]
		public string ModifiedDate { get; set; }

		[JsonProperty("zfbz1")]
		public string VoidFlag { get; set; }

		[JsonProperty("zfrDm")]
		public string VoidedByCode { get; set; }

		[JsonProperty("zfrq1")]
		public string VoidedDate { get; set; }

		[JsonProperty("ysbbz")]
		public string DeclaredFlag { get; set; }

		[JsonProperty("sbsxDm1")]
		public string DeclarationTypeCode { get; set; }

		[JsonProperty("dfslrmc")]
		public string CounterpartyName { get; set; }

		[JsonProperty("dfslrnsrsbh")]
		public string CounterpartyTaxId { get; set; }

		[JsonProperty("dfslrsjje")]
		public string CounterpartyAmount { get; set; }

		[JsonProperty("sbqxlx")]
		public string DeclarationPeriodType { get; set; }

		[JsonProperty("sjjsje")]
		public string ActualTaxBase { get; set; }

		[JsonProperty("sjjsrq")]
		public string ActualTaxDate { get; set; }

		/// <summary>
		/// Unlike every other property here, this one has no JsonProperty attribute, so Newtonsoft
		/// uses the property name itself as the key. Renaming it changes the key that is read and
		/// written.
		/// </summary>
		public string timebz { get; set; }

		[JsonProperty("yspzmc")]
		public string VoucherName { get; set; }

		[JsonProperty("yspzsl")]
		public string VoucherCount { get; set; }

		[JsonProperty("yspzswbh")]
		public string VoucherSerialNo { get; set; }

		[JsonProperty("zszmDm")]
		public string CertificateCode { get; set; }
	}
}
