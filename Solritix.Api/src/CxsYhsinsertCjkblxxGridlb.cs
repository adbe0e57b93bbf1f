using System.Diagnostics;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Solritix.Api
{
	/// <summary>
	/// Holds one entered stamp-duty voucher line as plain text fields, with no validation, parsing
	/// or defaults. Every field starts null and stays null until set. Amounts, rates and dates stay
	/// strings, so this class never rounds, reformats or checks them; any arithmetic or comparison
	/// has to parse them first.
	/// </summary>
	public class CxsYhsinsertCjkblxxGridlb
	{
		/// <summary>
		/// Every backing field is hidden from the debugger, so watch windows show only the public
		/// properties. This keeps the debugger view from listing each value twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entryPersonName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entryTaxpayerId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entryPaidAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxReliefAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxableAmountTotal;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entryPersonCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string entryDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declarationPeriodType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declarationItemCode1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxableIncomeAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxableDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodStart;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodEnd;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxRate1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string reliefNatureCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string timeFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string recordUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string modifierCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string modifiedDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPayable;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string payableVoucherNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string payableVoucherDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string declaredFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxVoucherName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxVoucherQuantity;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxVoucherNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mainRecordUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string voidFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string voidPersonCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string voidDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string collectionItemCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxCategoryCode;

		/// <summary>
		/// The JsonProperty names are the service's pinyin keys (the same record as
		/// CxsYhsinsertCjxxGridlb); timebz has none and is its own key.
		/// </summary>
		[JsonProperty("dfslrmc")]
		public string EntryPersonName
		{
			// NoInlining keeps each accessor a real method call, so it appears in stack traces and
			// under a profiler. Behaviour stays a plain field read or write.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.entryPersonName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.entryPersonName = value;
			}
		}

		[JsonProperty("dfslrnsrsbh")]
		public string EntryTaxpayerId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.entryTaxpayerId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.entryTaxpayerId = value;
			}
		}

		/// <summary>
		/// Paid, relief, taxable and payable amounts are separate fields and none is derived from
		/// another here. Changing one leaves the others as they were, so the caller must keep them
		/// consistent.
		/// </summary>
		[JsonProperty("dfslrsjje")]
		public string EntryPaidAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.entryPaidAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.entryPaidAmount = value;
			}
		}

		[JsonProperty("jmse")]
		public string TaxReliefAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxReliefAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxReliefAmount = value;
			}
		}

		[JsonProperty("jsjehjs")]
		public string TaxableAmountTotal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxableAmountTotal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxableAmountTotal = value;
			}
		}

		[JsonProperty("lrrDm")]
		public string EntryPersonCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.entryPersonCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.entryPersonCode = value;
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

		/// <summary>
		/// TaxPeriodCode, TaxPeriodStart and TaxPeriodEnd are independent strings. Nothing here
		/// checks that the start falls before the end or that they match the code.
		/// </summary>
		[JsonProperty("nsqxDm")]
		public string TaxPeriodCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxPeriodCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxPeriodCode = value;
			}
		}

		[JsonProperty("sbqxlx")]
		public string DeclarationPeriodType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declarationPeriodType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declarationPeriodType = value;
			}
		}

		[JsonProperty("sbsxDm1")]
		public string DeclarationItemCode1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declarationItemCode1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declarationItemCode1 = value;
			}
		}

		[JsonProperty("sjjsje")]
		public string TaxableIncomeAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxableIncomeAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxableIncomeAmount = value;
			}
		}

		[JsonProperty("sjjsrq")]
		public string TaxableDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxableDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxableDate = value;
			}
		}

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

		/// <summary>
		/// Rates are held as text exactly as exchanged, so their format is whatever the sender
		/// used. Nothing here normalises a rate or fixes it to a range.
		/// </summary>
		[JsonProperty("sl1")]
		public string TaxRate1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxRate1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxRate1 = value;
			}
		}

		[JsonProperty("ssjmxzDm")]
		public string ReliefNatureCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.reliefNatureCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.reliefNatureCode = value;
			}
		}

		/// <summary>
		/// The lower-case name stands as it is and reads the field timeFlag. Renaming it would
		/// change the serialized key even though the backing field keeps its name.
		/// </summary>
		public string timebz
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.timeFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.timeFlag = value;
			}
		}

		/// <summary>
		/// RecordUuid and MainRecordUuid are both plain strings; nothing here links a line to its
		/// main record or checks that either is unique.
		/// </summary>
		[JsonProperty("uuid")]
		public string RecordUuid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.recordUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.recordUuid = value;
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

		[JsonProperty("ynspzbh")]
		public string PayableVoucherNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.payableVoucherNumber;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.payableVoucherNumber = value;
			}
		}

		[JsonProperty("ynspzsllsrq")]
		public string PayableVoucherDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.payableVoucherDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.payableVoucherDate = value;
			}
		}

		/// <summary>
		/// DeclaredFlag, VoidFlag and timebz are strings, not booleans, so any value is accepted.
		/// Callers must compare against the exact text the service uses.
		/// </summary>
		[JsonProperty("ysbbz")]
		public string DeclaredFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.declaredFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.declaredFlag = value;
			}
		}

		[JsonProperty("yspzmc")]
		public string TaxVoucherName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxVoucherName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxVoucherName = value;
			}
		}

		[JsonProperty("yspzsl")]
		public string TaxVoucherQuantity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxVoucherQuantity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxVoucherQuantity = value;
			}
		}

		[JsonProperty("yspzswbh")]
		public string TaxVoucherNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxVoucherNumber;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxVoucherNumber = value;
			}
		}

		[JsonProperty("zbuuid")]
		public string MainRecordUuid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mainRecordUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mainRecordUuid = value;
			}
		}

		/// <summary>
		/// Setting VoidFlag does not fill VoidPersonCode or VoidDate. The three void fields are set
		/// and read independently, so a voided line can still lack who voided it or when.
		/// </summary>
		[JsonProperty("zfbz1")]
		public string VoidFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.voidFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.voidFlag = value;
			}
		}

		[JsonProperty("zfrDm")]
		public string VoidPersonCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.voidPersonCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.voidPersonCode = value;
			}
		}

		[JsonProperty("zfrq1")]
		public string VoidDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.voidDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.voidDate = value;
			}
		}

		[JsonProperty("zspmDm")]
		public string CollectionItemCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.collectionItemCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.collectionItemCode = value;
			}
		}

		[JsonProperty("zszmDm")]
		public string TaxCategoryCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxCategoryCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxCategoryCode = value;
			}
		}
	}
}
