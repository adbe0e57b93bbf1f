/*
 * Holds one row of a record for JSON exchange. Newtonsoft.Json attributes pair each property with
 * its short wire key for both reading and writing. Every member is a string, so amounts, rates and
 * dates pass through as text with no parsing or validation here.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	/// <summary>
	/// Has no constructor or logic, so every property starts null. Under Newtonsoft's default null
	/// handling, a null property is still written as a JSON null.
	/// </summary>
	public class CxsYhsinsertCjxxGridlb
	{
		[JsonProperty("uuid")]
		public string Uuid { get; set; }

		/// <summary>
		/// Exposed as ParentUuid but read and written under the key zbuuid. Nothing here checks its
		/// value.
		/// </summary>
		[JsonProperty("zbuuid")]
		public string ParentUuid { get; set; }

		[JsonProperty("zspmDm")]
		public string LevyItemCode { get; set; }

		[JsonProperty("skssqq")]
		public string TaxPeriodStart { get; set; }

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd { get; set; }

		[JsonProperty("ynspzbh")]
		public string TaxVoucherNumber { get; set; }

		[JsonProperty("ynspzsllsrq")]
		public string TaxVoucherRateDate { get; set; }

		/// <summary>
		/// Held as text, so a value such as "1200.50" keeps its exact digits. Any arithmetic needs
		/// the caller to parse it first.
		/// </summary>
		[JsonProperty("jsjehjs")]
		public string TaxableAmountTotal { get; set; }

		[JsonProperty("sl1")]
		public string TaxRate { get; set; }

		[JsonProperty("ynse")]
		public string TaxPayable { get; set; }

		[JsonProperty("ssjmxzDm")]
		public string ReliefTypeCode { get; set; }

		[JsonProperty("jmse")]
		public string ReliefAmount { get; set; }

		[JsonProperty("nsqxDm")]
		public string PaymentDeadlineCode { get; set; }

		[JsonProperty("lrrDm")]
		public string EntererCode { get; set; }

		[JsonProperty("lrrq")]
		public string EntryDate { get; set; }

		[JsonProperty("xgrDm")]
		public string ModifierCode { get; set; }

		[JsonProperty("xgrq")]
		public string ModifiedDate { get; set; }

		[JsonProperty("zfbz1")]
		public string VoidFlag { get; set; }

		[JsonProperty("zfrDm")]
		public string VoidedByCode { get; set; }

		[JsonProperty("zfrq1")]
		public string VoidDate { get; set; }

		[JsonProperty("ysbbz")]
		public string DeclaredFlag { get; set; }

		[JsonProperty("sbsxDm1")]
		public string DeclarationMethodCode { get; set; }

		[JsonProperty("zszmDm")]
		public string LevySubItemCode { get; set; }

		[JsonProperty("yspzmc")]
		public string TaxVoucherName { get; set; }

		[JsonProperty("yspzsl")]
		public string TaxVoucherQuantity { get; set; }

		[JsonProperty("yspzswbh")]
		public string TaxVoucherSerialNumber { get; set; }

		/// <summary>
		/// Has no JsonProperty attribute, so Newtonsoft uses the C# name itself and this member is
		/// written and read under the key "timebz".
		/// </summary>
		public string timebz { get; set; }

		[JsonProperty("sbqxlx")]
		public string DeclarationPeriodType { get; set; }

		[JsonProperty("sjjsje")]
		public string ActualTaxableAmount { get; set; }

		[JsonProperty("sjjsrq")]
		public string ActualTaxDate { get; set; }

		[JsonProperty("dfslrmc")]
		public string CounterpartyName { get; set; }

		[JsonProperty("dfslrnsrsbh")]
		public string CounterpartyTaxId { get; set; }

		[JsonProperty("dfslrsjje")]
		public string CounterpartyAmount { get; set; }
	}
}
