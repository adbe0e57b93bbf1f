/*
 * Holds one grid row as a flat set of string values that Newtonsoft.Json maps to and from the
 * service's short keys. Each public property only reads or writes its private backing field, so no
 * value is parsed, trimmed or checked. Amounts, rates, dates and flags pass through as the exact
 * text received or assigned. The key written to JSON comes from each property's JsonProperty
 * attribute, not from its C# name.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class CxsYhsinsertCjkblxxGridlb
	{
		/// <summary>
		/// Newtonsoft.Json reads and writes the public properties, not these private fields, so
		/// renaming a field changes nothing in the JSON. With default serializer settings, a
		/// property left unset is written as null under its key rather than left out.
		/// </summary>
		private string entryPersonName;

		private string entryTaxpayerId;

		private string entryPaidAmount;

		private string taxReliefAmount;

		private string taxableAmountTotal;

		private string entryPersonCode;

		private string entryDate;

		private string taxPeriodCode;

		private string declarationPeriodType;

		private string declarationItemCode1;

		private string taxableIncomeAmount;

		private string taxableDate;

		private string taxPeriodStart;

		private string taxPeriodEnd;

		private string taxRate1;

		private string reliefNatureCode;

		private string timeFlag;

		private string recordUuid;

		private string modifierCode;

		private string modifiedDate;

		private string taxPayable;

		private string payableVoucherNumber;

		private string payableVoucherDate;

		private string declaredFlag;

		private string taxVoucherName;

		private string taxVoucherQuantity;

		private string taxVoucherNumber;

		private string mainRecordUuid;

		private string voidFlag;

		private string voidPersonCode;

		private string voidDate;

		private string collectionItemCode;

		private string taxCategoryCode;

		/// <summary>
		/// The JsonProperty names are the service's pinyin keys (the same record as
		/// CxsYhsinsertCjxxGridlb); timebz has none and is its own key.
		/// </summary>
		[JsonProperty("dfslrmc")]
		public string EntryPersonName
		{
			get
			{
				return this.entryPersonName;
			}
			set
			{
				this.entryPersonName = value;
			}
		}

		[JsonProperty("dfslrnsrsbh")]
		public string EntryTaxpayerId
		{
			get
			{
				return this.entryTaxpayerId;
			}
			set
			{
				this.entryTaxpayerId = value;
			}
		}

		/// <summary>
		/// Amounts are kept as text, so a caller that adds them up must parse them itself; a value
		/// such as "12.50" round-trips unchanged, formatting included.
		/// </summary>
		[JsonProperty("dfslrsjje")]
		public string EntryPaidAmount
		{
			get
			{
				return this.entryPaidAmount;
			}
			set
			{
				this.entryPaidAmount = value;
			}
		}

		[JsonProperty("jmse")]
		public string TaxReliefAmount
		{
			get
			{
				return this.taxReliefAmount;
			}
			set
			{
				this.taxReliefAmount = value;
			}
		}

		/// <summary>
		/// The class never recomputes this total from TaxableIncomeAmount, TaxReliefAmount or
		/// TaxPayable. It stays whatever was last set or received, even when those amounts change.
		/// </summary>
		[JsonProperty("jsjehjs")]
		public string TaxableAmountTotal
		{
			get
			{
				return this.taxableAmountTotal;
			}
			set
			{
				this.taxableAmountTotal = value;
			}
		}

		[JsonProperty("lrrDm")]
		public string EntryPersonCode
		{
			get
			{
				return this.entryPersonCode;
			}
			set
			{
				this.entryPersonCode = value;
			}
		}

		/// <summary>
		/// Dates are strings with no imposed format, so sorting or comparing them depends entirely
		/// on the text the service sends.
		/// </summary>
		[JsonProperty("lrrq")]
		public string EntryDate
		{
			get
			{
				return this.entryDate;
			}
			set
			{
				this.entryDate = value;
			}
		}

		[JsonProperty("nsqxDm")]
		public string TaxPeriodCode
		{
			get
			{
				return this.taxPeriodCode;
			}
			set
			{
				this.taxPeriodCode = value;
			}
		}

		[JsonProperty("sbqxlx")]
		public string DeclarationPeriodType
		{
			get
			{
				return this.declarationPeriodType;
			}
			set
			{
				this.declarationPeriodType = value;
			}
		}

		[JsonProperty("sbsxDm1")]
		public string DeclarationItemCode1
		{
			get
			{
				return this.declarationItemCode1;
			}
			set
			{
				this.declarationItemCode1 = value;
			}
		}

		[JsonProperty("sjjsje")]
		public string TaxableIncomeAmount
		{
			get
			{
				return this.taxableIncomeAmount;
			}
			set
			{
				this.taxableIncomeAmount = value;
			}
		}

		[JsonProperty("sjjsrq")]
		public string TaxableDate
		{
			get
			{
				return this.taxableDate;
			}
			set
			{
				this.taxableDate = value;
			}
		}

		/// <summary>
		/// TaxPeriodStart and TaxPeriodEnd are independent strings; nothing checks that the start
		/// comes before the end.
		/// </summary>
		[JsonProperty("skssqq")]
		public string TaxPeriodStart
		{
			get
			{
				return this.taxPeriodStart;
			}
			set
			{
				this.taxPeriodStart = value;
			}
		}

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd
		{
			get
			{
				return this.taxPeriodEnd;
			}
			set
			{
				this.taxPeriodEnd = value;
			}
		}

		/// <summary>
		/// The rate is stored exactly as given, with no conversion between a percentage and a
		/// fraction.
		/// </summary>
		[JsonProperty("sl1")]
		public string TaxRate1
		{
			get
			{
				return this.taxRate1;
			}
			set
			{
				this.taxRate1 = value;
			}
		}

		[JsonProperty("ssjmxzDm")]
		public string ReliefNatureCode
		{
			get
			{
				return this.reliefNatureCode;
			}
			set
			{
				this.reliefNatureCode = value;
			}
		}

		/// <summary>
		/// Because this property has no JsonProperty attribute, Newtonsoft.Json uses the property
		/// name itself as the key. Renaming it therefore changes the JSON, unlike renaming any
		/// other property here.
		/// </summary>
		public string timebz
		{
			get
			{
				return this.timeFlag;
			}
			set
			{
				this.timeFlag = value;
			}
		}

		[JsonProperty("uuid")]
		public string RecordUuid
		{
			get
			{
				return this.recordUuid;
			}
			set
			{
				this.recordUuid = value;
			}
		}

		[JsonProperty("xgrDm")]
		public string ModifierCode
		{
			get
			{
				return this.modifierCode;
			}
			set
			{
				this.modifierCode = value;
			}
		}

		[JsonProperty("xgrq")]
		public string ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				this.modifiedDate = value;
			}
		}

		[JsonProperty("ynse")]
		public string TaxPayable
		{
			get
			{
				return this.taxPayable;
			}
			set
			{
				this.taxPayable = value;
			}
		}

		[JsonProperty("ynspzbh")]
		public string PayableVoucherNumber
		{
			get
			{
				return this.payableVoucherNumber;
			}
			set
			{
				this.payableVoucherNumber = value;
			}
		}

		[JsonProperty("ynspzsllsrq")]
		public string PayableVoucherDate
		{
			get
			{
				return this.payableVoucherDate;
			}
			set
			{
				this.payableVoucherDate = value;
			}
		}

		/// <summary>
		/// Flags here, in VoidFlag and in timebz are strings rather than bool, so whatever codes
		/// the service uses are kept verbatim and an unset flag reads as null.
		/// </summary>
		[JsonProperty("ysbbz")]
		public string DeclaredFlag
		{
			get
			{
				return this.declaredFlag;
			}
			set
			{
				this.declaredFlag = value;
			}
		}

		[JsonProperty("yspzmc")]
		public string TaxVoucherName
		{
			get
			{
				return this.taxVoucherName;
			}
			set
			{
				this.taxVoucherName = value;
			}
		}

		[JsonProperty("yspzsl")]
		public string TaxVoucherQuantity
		{
			get
			{
				return this.taxVoucherQuantity;
			}
			set
			{
				this.taxVoucherQuantity = value;
			}
		}

		[JsonProperty("yspzswbh")]
		public string TaxVoucherNumber
		{
			get
			{
				return this.taxVoucherNumber;
			}
			set
			{
				this.taxVoucherNumber = value;
			}
		}

		/// <summary>
		/// The class keeps no link between rows, so any tie between this value and another row's
		/// RecordUuid exists only in these strings; neither value's format is checked.
		/// </summary>
		[JsonProperty("zbuuid")]
		public string MainRecordUuid
		{
			get
			{
				return this.mainRecordUuid;
			}
			set
			{
				this.mainRecordUuid = value;
			}
		}

		[JsonProperty("zfbz1")]
		public string VoidFlag
		{
			get
			{
				return this.voidFlag;
			}
			set
			{
				this.voidFlag = value;
			}
		}

		[JsonProperty("zfrDm")]
		public string VoidPersonCode
		{
			get
			{
				return this.voidPersonCode;
			}
			set
			{
				this.voidPersonCode = value;
			}
		}

		[JsonProperty("zfrq1")]
		public string VoidDate
		{
			get
			{
				return this.voidDate;
			}
			set
			{
				this.voidDate = value;
			}
		}

		[JsonProperty("zspmDm")]
		public string CollectionItemCode
		{
			get
			{
				return this.collectionItemCode;
			}
			set
			{
				this.collectionItemCode = value;
			}
		}

		/// <summary>
		/// This is the last mapped key. A property added below needs its own JsonProperty
		/// attribute, or it is written under its C# name, as timebz is.
		/// </summary>
		[JsonProperty("zszmDm")]
		public string TaxCategoryCode
		{
			get
			{
				return this.taxCategoryCode;
			}
			set
			{
				this.taxCategoryCode = value;
			}
		}
	}
}
