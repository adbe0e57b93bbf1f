using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
	/// <summary>
	/// One detail row of the declaration grid. Every field is kept as a string, including amounts,
	/// rates and dates, so no parsing or range checking happens here, and a key missing from the
	/// JSON leaves its property null. Consumers must parse and validate values themselves.
	/// </summary>
	public class DeclareGridRow
	{
		/// <summary>
		/// Backing fields are hidden from the debugger so that only the JSON-mapped properties show
		/// when a row is inspected.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declareInfoUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declareUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string registrationNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string voucherNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string voucherDetailNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string levyVoucherDetailNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string levyItemCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string levyCategoryCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string levySubItemCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxVoucherTypeCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declarePeriod;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string originalDeclarePeriod;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxDeclareDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodStart;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodEnd;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxableItem;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxBase;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxRate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPayable;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxDue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string reliefAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string paidTaxAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string registrationTypeCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string industryCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declareMethodCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string levyMethodCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string levyMajorMethodCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string streetCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string reversalDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string reversalFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string reversalPersonCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxAdministratorCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string responsibleTaxOfficeCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string recognitionVoucherUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entererCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entryDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string modifierCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string modifiedDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dataRegion;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string wageTypeCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declareItemCode;

		/// <summary>
		/// Each JsonProperty name is the exact key the service sends. Renaming a C# property is
		/// harmless, but changing the attribute string breaks the mapping, and that value then
		/// silently stays null.
		/// </summary>
		[JsonProperty("sbxxuuid")]
		public string DeclareInfoUuid
		{
			// The accessors are marked NoInlining, so each get and set stays a real call. They do
			// nothing beyond reading or writing the backing field.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declareInfoUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declareInfoUuid = value;
			}
		}

		/// <summary>
		/// This row identifier is distinct from DeclareInfoUuid above; the two are mapped from
		/// different keys ("sbuuid" versus "sbxxuuid").
		/// </summary>
		[JsonProperty("sbuuid")]
		public string DeclareUuid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declareUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declareUuid = value;
			}
		}

		[JsonProperty("djxh")]
		public string RegistrationNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.registrationNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.registrationNo = value;
			}
		}

		/// <summary>
		/// VoucherNo, VoucherDetailNo and LevyVoucherDetailNo come from three separate keys. Keep
		/// them separate, because a row can carry a voucher detail number and a levy voucher detail
		/// number that differ.
		/// </summary>
		[JsonProperty("pzxh")]
		public string VoucherNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.voucherNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.voucherNo = value;
			}
		}

		[JsonProperty("pzmxxh")]
		public string VoucherDetailNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.voucherDetailNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.voucherDetailNo = value;
			}
		}

		[JsonProperty("zspzmxxh")]
		public string LevyVoucherDetailNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levyVoucherDetailNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levyVoucherDetailNo = value;
			}
		}

		/// <summary>
		/// The three levy codes map to "zsxmDm", "zspmDm" and "zszmDm". They are code strings and
		/// are passed on unchanged.
		/// </summary>
		[JsonProperty("zsxmDm")]
		public string LevyItemCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levyItemCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levyItemCode = value;
			}
		}

		[JsonProperty("zspmDm")]
		public string LevyCategoryCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levyCategoryCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levyCategoryCode = value;
			}
		}

		[JsonProperty("zszmDm")]
		public string LevySubItemCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levySubItemCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levySubItemCode = value;
			}
		}

		[JsonProperty("yzpzzlDm")]
		public string TaxVoucherTypeCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxVoucherTypeCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxVoucherTypeCode = value;
			}
		}

		/// <summary>
		/// DeclarePeriod and OriginalDeclarePeriod are separate keys ("sbqx" and "ysbqx"). Either
		/// one may be absent independently of the other.
		/// </summary>
		[JsonProperty("sbqx")]
		public string DeclarePeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declarePeriod;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declarePeriod = value;
			}
		}

		[JsonProperty("ysbqx")]
		public string OriginalDeclarePeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.originalDeclarePeriod;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.originalDeclarePeriod = value;
			}
		}

		/// <summary>
		/// Dates arrive as the service's text and are stored verbatim. Format and time zone are
		/// whatever the service emits, since nothing here converts them.
		/// </summary>
		[JsonProperty("nssbrq")]
		public string TaxDeclareDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxDeclareDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxDeclareDate = value;
			}
		}

		/// <summary>
		/// TaxPeriodStart and TaxPeriodEnd bound the tax period. Nothing here checks that the start
		/// is not after the end.
		/// </summary>
		[JsonProperty("skssqq")]
		public string TaxPeriodStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxPeriodStart;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxPeriodStart = value;
			}
		}

		[JsonProperty("skssqz")]
		public string TaxPeriodEnd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxPeriodEnd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxPeriodEnd = value;
			}
		}

		[JsonProperty("ysx")]
		public string TaxableItem
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxableItem;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxableItem = value;
			}
		}

		/// <summary>
		/// TaxBase, TaxRate, TaxPayable, TaxDue, ReliefAmount and PaidTaxAmount are numeric values
		/// held as strings. Arithmetic on them needs an explicit parse, and that parse should use a
		/// fixed culture so the decimal separator is read the same way on every machine.
		/// </summary>
		[JsonProperty("jsyj")]
		public string TaxBase
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxBase;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxBase = value;
			}
		}

		/// <summary>
		/// The JSON key for the rate is "sl1", with a trailing digit. Keep the key exactly as
		/// written.
		/// </summary>
		[JsonProperty("sl1")]
		public string TaxRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxRate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxRate = value;
			}
		}

		[JsonProperty("ynse")]
		public string TaxPayable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxPayable;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxPayable = value;
			}
		}

		[JsonProperty("yjse")]
		public string TaxDue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxDue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxDue = value;
			}
		}

		[JsonProperty("jmse")]
		public string ReliefAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reliefAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.reliefAmount = value;
			}
		}

		/// <summary>
		/// The property name differs from its key "ybtse". Only the attribute string matters for
		/// mapping.
		/// </summary>
		[JsonProperty("ybtse")]
		public string PaidTaxAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.paidTaxAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.paidTaxAmount = value;
			}
		}

		[JsonProperty("djzclxDm")]
		public string RegistrationTypeCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.registrationTypeCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.registrationTypeCode = value;
			}
		}

		[JsonProperty("hyDm")]
		public string IndustryCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.industryCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.industryCode = value;
			}
		}

		[JsonProperty("sbfsDm")]
		public string DeclareMethodCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declareMethodCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declareMethodCode = value;
			}
		}

		[JsonProperty("zsfsDm")]
		public string LevyMethodCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levyMethodCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levyMethodCode = value;
			}
		}

		[JsonProperty("zsdlfsDm")]
		public string LevyMajorMethodCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levyMajorMethodCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levyMajorMethodCode = value;
			}
		}

		[JsonProperty("jdxzDm")]
		public string StreetCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.streetCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.streetCode = value;
			}
		}

		/// <summary>
		/// The reversal date, flag and person code use the keys "zfrq1", "zfbz1" and "zfrDm"; two
		/// of them carry a trailing "1". A row that has not been reversed may leave all three null
		/// or empty.
		/// </summary>
		[JsonProperty("zfrq1")]
		public string ReversalDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reversalDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.reversalDate = value;
			}
		}

		[JsonProperty("zfbz1")]
		public string ReversalFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reversalFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.reversalFlag = value;
			}
		}

		[JsonProperty("zfrDm")]
		public string ReversalPersonCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reversalPersonCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.reversalPersonCode = value;
			}
		}

		/// <summary>
		/// This property has no JsonProperty attribute, so Newtonsoft.Json maps it by its own name,
		/// "ssglyDm". On reading, that name is matched without regard to case. Renaming this
		/// property therefore changes the JSON key and stops the value from being filled.
		/// </summary>
		public string ssglyDm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxAdministratorCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxAdministratorCode = value;
			}
		}

		/// <summary>
		/// The responsible tax office code is mapped from "zgswskfjDm" and stored unchanged.
		/// </summary>
		[JsonProperty("zgswskfjDm")]
		public string ResponsibleTaxOfficeCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.responsibleTaxOfficeCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.responsibleTaxOfficeCode = value;
			}
		}

		[JsonProperty("rdpzuuid")]
		public string RecognitionVoucherUuid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.recognitionVoucherUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.recognitionVoucherUuid = value;
			}
		}

		/// <summary>
		/// The entry fields (EntererCode, EntryDate) and the modification fields (ModifierCode,
		/// ModifiedDate) are audit values. They are carried through as received, and nothing here
		/// fills or updates them.
		/// </summary>
		[JsonProperty("lrrDm")]
		public string EntererCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.entererCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.entererCode = value;
			}
		}

		[JsonProperty("lrrq")]
		public string EntryDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.entryDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.entryDate = value;
			}
		}

		[JsonProperty("xgrDm")]
		public string ModifierCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.modifierCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.modifierCode = value;
			}
		}

		[JsonProperty("xgrq")]
		public string ModifiedDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.modifiedDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.modifiedDate = value;
			}
		}

		/// <summary>
		/// DataRegion is read from "sjgsdq" as an opaque string.
		/// </summary>
		[JsonProperty("sjgsdq")]
		public string DataRegion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.dataRegion;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dataRegion = value;
			}
		}

		/// <summary>
		/// The keys for WageTypeCode and DeclareItemCode end in "1" ("gzlxDm1" and "sbsxDm1"). The
		/// digit is part of the key and must be kept.
		/// </summary>
		[JsonProperty("gzlxDm1")]
		public string WageTypeCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.wageTypeCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.wageTypeCode = value;
			}
		}

		[JsonProperty("sbsxDm1")]
		public string DeclareItemCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declareItemCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declareItemCode = value;
			}
		}
	}
}
