/*
 * Holds one row of a declaration grid as plain string properties. A JsonProperty attribute ties
 * each property to a short key in the JSON payload, so Json.NET maps the payload to the English
 * property names by attribute. Every field is a private string behind a get/set pair with no
 * validation, so nulls, empty strings and malformed values pass through unchanged. Identifiers,
 * codes, dates and amounts all stay text, and any typed meaning is left to the code that reads the
 * row.
 */
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
	public class DeclareGridRow
	{
		/// <summary>
		/// Each backing field is read and written only through its matching property below. The
		/// exception is taxAdministratorCode, whose property is named ssglyDm.
		/// </summary>
		private string declareInfoUuid;

		private string declareUuid;

		private string registrationNo;

		private string voucherNo;

		private string voucherDetailNo;

		private string levyVoucherDetailNo;

		private string levyItemCode;

		private string levyCategoryCode;

		private string levySubItemCode;

		private string taxVoucherTypeCode;

		private string declarePeriod;

		private string originalDeclarePeriod;

		private string taxDeclareDate;

		private string taxPeriodStart;

		private string taxPeriodEnd;

		private string taxableItem;

		private string taxBase;

		private string taxRate;

		private string taxPayable;

		private string paidTaxAmount;

		private string reliefAmount;

		private string payableOrRefundAmount;

		private string registrationTypeCode;

		private string industryCode;

		private string declareMethodCode;

		private string levyMethodCode;

		private string levyMajorMethodCode;

		private string streetCode;

		private string reversalDate;

		private string reversalFlag;

		private string reversalPersonCode;

		private string taxAdministratorCode;

		private string responsibleTaxOfficeCode;

		private string recognitionVoucherUuid;

		private string entererCode;

		private string entryDate;

		private string modifierCode;

		private string modifiedDate;

		private string dataRegion;

		private string wageTypeCode;

		private string declareItemCode;

		/// <summary>
		/// Both uuid keys are kept as raw strings, so no Guid format is checked when the row is
		/// deserialized. An absent key leaves the value null.
		/// </summary>
		[JsonProperty("sbxxuuid")]
		public string DeclareInfoUuid
		{
			get
			{
				return this.declareInfoUuid;
			}
			set
			{
				this.declareInfoUuid = value;
			}
		}

		[JsonProperty("sbuuid")]
		public string DeclareUuid
		{
			get
			{
				return this.declareUuid;
			}
			set
			{
				this.declareUuid = value;
			}
		}

		/// <summary>
		/// Serialized under djxh. On read, Json.NET falls back to a case-insensitive key match when
		/// there is no exact match, but it always writes the attribute's spelling.
		/// </summary>
		[JsonProperty("djxh")]
		public string RegistrationNo
		{
			get
			{
				return this.registrationNo;
			}
			set
			{
				this.registrationNo = value;
			}
		}

		/// <summary>
		/// VoucherNo, VoucherDetailNo and LevyVoucherDetailNo are separate keys, and setting one
		/// never updates the others.
		/// </summary>
		[JsonProperty("pzxh")]
		public string VoucherNo
		{
			get
			{
				return this.voucherNo;
			}
			set
			{
				this.voucherNo = value;
			}
		}

		[JsonProperty("pzmxxh")]
		public string VoucherDetailNo
		{
			get
			{
				return this.voucherDetailNo;
			}
			set
			{
				this.voucherDetailNo = value;
			}
		}

		[JsonProperty("zspzmxxh")]
		public string LevyVoucherDetailNo
		{
			get
			{
				return this.levyVoucherDetailNo;
			}
			set
			{
				this.levyVoucherDetailNo = value;
			}
		}

		/// <summary>
		/// The three levy code properties map to zsxmDm, zspmDm and zszmDm, and nothing in this
		/// class checks that their values belong together.
		/// </summary>
		[JsonProperty("zsxmDm")]
		public string LevyItemCode
		{
			get
			{
				return this.levyItemCode;
			}
			set
			{
				this.levyItemCode = value;
			}
		}

		[JsonProperty("zspmDm")]
		public string LevyCategoryCode
		{
			get
			{
				return this.levyCategoryCode;
			}
			set
			{
				this.levyCategoryCode = value;
			}
		}

		[JsonProperty("zszmDm")]
		public string LevySubItemCode
		{
			get
			{
				return this.levySubItemCode;
			}
			set
			{
				this.levySubItemCode = value;
			}
		}

		[JsonProperty("yzpzzlDm")]
		public string TaxVoucherTypeCode
		{
			get
			{
				return this.taxVoucherTypeCode;
			}
			set
			{
				this.taxVoucherTypeCode = value;
			}
		}

		/// <summary>
		/// DeclarePeriod and OriginalDeclarePeriod are independent strings kept exactly as
		/// received, so any comparison between them is up to the caller.
		/// </summary>
		[JsonProperty("sbqx")]
		public string DeclarePeriod
		{
			get
			{
				return this.declarePeriod;
			}
			set
			{
				this.declarePeriod = value;
			}
		}

		[JsonProperty("ysbqx")]
		public string OriginalDeclarePeriod
		{
			get
			{
				return this.originalDeclarePeriod;
			}
			set
			{
				this.originalDeclarePeriod = value;
			}
		}

		[JsonProperty("nssbrq")]
		public string TaxDeclareDate
		{
			get
			{
				return this.taxDeclareDate;
			}
			set
			{
				this.taxDeclareDate = value;
			}
		}

		/// <summary>
		/// The period start and end are separate strings with no check here that the start comes
		/// before the end.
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

		[JsonProperty("ysx")]
		public string TaxableItem
		{
			get
			{
				return this.taxableItem;
			}
			set
			{
				this.taxableItem = value;
			}
		}

		/// <summary>
		/// TaxBase, TaxRate, TaxPayable, PaidTaxAmount, ReliefAmount and PayableOrRefundAmount are numeric values
		/// held as strings. Arithmetic on them needs an explicit parse, and that parse should use a
		/// fixed culture so the decimal separator is read the same way on every machine.
		/// </summary>
		[JsonProperty("jsyj")]
		public string TaxBase
		{
			get
			{
				return this.taxBase;
			}
			set
			{
				this.taxBase = value;
			}
		}

		/// <summary>
		/// The key is sl1, with the trailing 1 included. Like the other amounts, a rate such as
		/// 0.13 arrives as text and must be parsed before any arithmetic.
		/// </summary>
		[JsonProperty("sl1")]
		public string TaxRate
		{
			get
			{
				return this.taxRate;
			}
			set
			{
				this.taxRate = value;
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

		[JsonProperty("yjse")]
		public string PaidTaxAmount
		{
			get
			{
				return this.paidTaxAmount;
			}
			set
			{
				this.paidTaxAmount = value;
			}
		}

		[JsonProperty("jmse")]
		public string ReliefAmount
		{
			get
			{
				return this.reliefAmount;
			}
			set
			{
				this.reliefAmount = value;
			}
		}

		/// <summary>
		/// Stored independently of TaxPayable, PaidTaxAmount and ReliefAmount. The row never
		/// derives it from them, so callers read whatever value the payload sent.
		/// </summary>
		[JsonProperty("ybtse")]
		public string PayableOrRefundAmount
		{
			get
			{
				return this.payableOrRefundAmount;
			}
			set
			{
				this.payableOrRefundAmount = value;
			}
		}

		/// <summary>
		/// Code properties hold the payload's code strings as they are, and no lookup or range
		/// check happens here.
		/// </summary>
		[JsonProperty("djzclxDm")]
		public string RegistrationTypeCode
		{
			get
			{
				return this.registrationTypeCode;
			}
			set
			{
				this.registrationTypeCode = value;
			}
		}

		[JsonProperty("hyDm")]
		public string IndustryCode
		{
			get
			{
				return this.industryCode;
			}
			set
			{
				this.industryCode = value;
			}
		}

		[JsonProperty("sbfsDm")]
		public string DeclareMethodCode
		{
			get
			{
				return this.declareMethodCode;
			}
			set
			{
				this.declareMethodCode = value;
			}
		}

		[JsonProperty("zsfsDm")]
		public string LevyMethodCode
		{
			get
			{
				return this.levyMethodCode;
			}
			set
			{
				this.levyMethodCode = value;
			}
		}

		[JsonProperty("zsdlfsDm")]
		public string LevyMajorMethodCode
		{
			get
			{
				return this.levyMajorMethodCode;
			}
			set
			{
				this.levyMajorMethodCode = value;
			}
		}

		[JsonProperty("jdxzDm")]
		public string StreetCode
		{
			get
			{
				return this.streetCode;
			}
			set
			{
				this.streetCode = value;
			}
		}

		/// <summary>
		/// ReversalDate, ReversalFlag and ReversalPersonCode are kept apart, and nothing here ties
		/// a flag value to whether a date or person is present.
		/// </summary>
		[JsonProperty("zfrq1")]
		public string ReversalDate
		{
			get
			{
				return this.reversalDate;
			}
			set
			{
				this.reversalDate = value;
			}
		}

		[JsonProperty("zfbz1")]
		public string ReversalFlag
		{
			get
			{
				return this.reversalFlag;
			}
			set
			{
				this.reversalFlag = value;
			}
		}

		[JsonProperty("zfrDm")]
		public string ReversalPersonCode
		{
			get
			{
				return this.reversalPersonCode;
			}
			set
			{
				this.reversalPersonCode = value;
			}
		}

		/// <summary>
		/// This property has no JsonProperty attribute, so Json.NET binds it under its own name,
		/// ssglyDm. Renaming the property in C# therefore changes its JSON key. Its backing field
		/// is taxAdministratorCode.
		/// </summary>
		public string ssglyDm
		{
			get
			{
				return this.taxAdministratorCode;
			}
			set
			{
				this.taxAdministratorCode = value;
			}
		}

		[JsonProperty("zgswskfjDm")]
		public string ResponsibleTaxOfficeCode
		{
			get
			{
				return this.responsibleTaxOfficeCode;
			}
			set
			{
				this.responsibleTaxOfficeCode = value;
			}
		}

		/// <summary>
		/// This is another raw uuid string, with no link in code to DeclareInfoUuid or DeclareUuid.
		/// </summary>
		[JsonProperty("rdpzuuid")]
		public string RecognitionVoucherUuid
		{
			get
			{
				return this.recognitionVoucherUuid;
			}
			set
			{
				this.recognitionVoucherUuid = value;
			}
		}

		/// <summary>
		/// Enterer, entry date, modifier and modified date are copied through unchanged, and the
		/// row never fills them in itself.
		/// </summary>
		[JsonProperty("lrrDm")]
		public string EntererCode
		{
			get
			{
				return this.entererCode;
			}
			set
			{
				this.entererCode = value;
			}
		}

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

		/// <summary>
		/// Maps to sjgsdq and, like every field here, stays null when the key is missing from the
		/// payload.
		/// </summary>
		[JsonProperty("sjgsdq")]
		public string DataRegion
		{
			get
			{
				return this.dataRegion;
			}
			set
			{
				this.dataRegion = value;
			}
		}

		/// <summary>
		/// The trailing 1 in gzlxDm1 and sbsxDm1 is part of the key, and without it these
		/// properties would not bind.
		/// </summary>
		[JsonProperty("gzlxDm1")]
		public string WageTypeCode
		{
			get
			{
				return this.wageTypeCode;
			}
			set
			{
				this.wageTypeCode = value;
			}
		}

		[JsonProperty("sbsxDm1")]
		public string DeclareItemCode
		{
			get
			{
				return this.declareItemCode;
			}
			set
			{
				this.declareItemCode = value;
			}
		}
	}
}
