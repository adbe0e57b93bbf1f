/*
 * Holds one declaration record as a flat set of text values: identifiers, relief and tax item
 * codes, a start and end date, reduction figures and a land exemption flag. Every field is a
 * string, so dates, ratios, rates and amounts are kept exactly as the caller supplies them, with
 * no parsing, range check or format rule applied here. Callers create an instance with the
 * parameterless constructor and then set properties one at a time. No property reads or changes
 * another, so the order of the calls doesn't matter.
 */
namespace Solritix.Api
{
	public class DeclarationHeader
	{
		/// <summary>
		/// Every backing field starts as null and stays null until its property is set, so readers
		/// must handle null for any value that was never assigned.
		/// </summary>
		private string voucherUuid;
		private string registrationNumber;
		private string reliefItemCode;
		private string taxItemCode;
		private string taxSubItemCode;
		private string reliefCategoryCode;
		private string reliefSubcategoryCode;
		private string reliefDocumentCode;
		private string reliefTypeCode;
		private string reliefMethodCode;
		private string reliefMaterialCode;
		/// <summary>
		/// The start and end dates are plain text, so nothing here checks that the end falls after
		/// the start or that either one parses as a date. Any date comparison needs parsing outside
		/// this class.
		/// </summary>
		private string reliefStartDate;
		private string reliefEndDate;
		private string taxReliefNatureCode;
		private string taxReliefCategoryCode;
		private string taxReliefSubcategoryCode;
		/// <summary>
		/// Ratio, rate and amount are held as text, and the setter's comparison is by characters,
		/// not by number. For example, "0.50" and "0.5" count as different values, and each is
		/// stored exactly as given.
		/// </summary>
		private string reductionRatio;
		private string reductionRate;
		private string reductionAmount;
		private string reductionDate;
		/// <summary>
		/// The flag is a string rather than a bool, so any text, including an empty string, is
		/// accepted and kept as is.
		/// </summary>
		private string landExemptionFlag;

		public string VoucherUuid
		{
			get
			{
				return this.voucherUuid;
			}
			set
			{
				// The string inequality operator compares by value and accepts null on either
				// side. Setting null, an empty string, or the same text again never throws.
				// With no change notification or side effect, skipping an equal value leaves the
				// same state a plain assignment would. Adding an event here later would fire only
				// on real changes.
				if (this.voucherUuid != value)
				{
					this.voucherUuid = value;
				}
			}
		}

		public string RegistrationNumber
		{
			get
			{
				return this.registrationNumber;
			}
			set
			{
				// This uses the same guarded assignment as VoucherUuid, and every other setter in
				// the class repeats it for its own field.
				if (this.registrationNumber != value)
				{
					this.registrationNumber = value;
				}
			}
		}

		public string ReliefItemCode
		{
			get
			{
				return this.reliefItemCode;
			}
			set
			{
				if (this.reliefItemCode != value)
				{
					this.reliefItemCode = value;
				}
			}
		}

		public string TaxItemCode
		{
			get
			{
				return this.taxItemCode;
			}
			set
			{
				if (this.taxItemCode != value)
				{
					this.taxItemCode = value;
				}
			}
		}

		public string TaxSubItemCode
		{
			get
			{
				return this.taxSubItemCode;
			}
			set
			{
				if (this.taxSubItemCode != value)
				{
					this.taxSubItemCode = value;
				}
			}
		}

		public string ReliefCategoryCode
		{
			get
			{
				return this.reliefCategoryCode;
			}
			set
			{
				if (this.reliefCategoryCode != value)
				{
					this.reliefCategoryCode = value;
				}
			}
		}

		public string ReliefSubcategoryCode
		{
			get
			{
				return this.reliefSubcategoryCode;
			}
			set
			{
				if (this.reliefSubcategoryCode != value)
				{
					this.reliefSubcategoryCode = value;
				}
			}
		}

		public string ReliefDocumentCode
		{
			get
			{
				return this.reliefDocumentCode;
			}
			set
			{
				if (this.reliefDocumentCode != value)
				{
					this.reliefDocumentCode = value;
				}
			}
		}

		public string ReliefTypeCode
		{
			get
			{
				return this.reliefTypeCode;
			}
			set
			{
				if (this.reliefTypeCode != value)
				{
					this.reliefTypeCode = value;
				}
			}
		}

		public string ReliefMethodCode
		{
			get
			{
				return this.reliefMethodCode;
			}
			set
			{
				if (this.reliefMethodCode != value)
				{
					this.reliefMethodCode = value;
				}
			}
		}

		public string ReliefMaterialCode
		{
			get
			{
				return this.reliefMaterialCode;
			}
			set
			{
				if (this.reliefMaterialCode != value)
				{
					this.reliefMaterialCode = value;
				}
			}
		}

		public string ReliefStartDate
		{
			get
			{
				return this.reliefStartDate;
			}
			set
			{
				if (this.reliefStartDate != value)
				{
					this.reliefStartDate = value;
				}
			}
		}

		public string ReliefEndDate
		{
			get
			{
				return this.reliefEndDate;
			}
			set
			{
				if (this.reliefEndDate != value)
				{
					this.reliefEndDate = value;
				}
			}
		}

		public string TaxReliefNatureCode
		{
			get
			{
				return this.taxReliefNatureCode;
			}
			set
			{
				if (this.taxReliefNatureCode != value)
				{
					this.taxReliefNatureCode = value;
				}
			}
		}

		public string TaxReliefCategoryCode
		{
			get
			{
				return this.taxReliefCategoryCode;
			}
			set
			{
				if (this.taxReliefCategoryCode != value)
				{
					this.taxReliefCategoryCode = value;
				}
			}
		}

		public string TaxReliefSubcategoryCode
		{
			get
			{
				return this.taxReliefSubcategoryCode;
			}
			set
			{
				if (this.taxReliefSubcategoryCode != value)
				{
					this.taxReliefSubcategoryCode = value;
				}
			}
		}

		public string ReductionRatio
		{
			get
			{
				return this.reductionRatio;
			}
			set
			{
				if (this.reductionRatio != value)
				{
					this.reductionRatio = value;
				}
			}
		}

		public string ReductionRate
		{
			get
			{
				return this.reductionRate;
			}
			set
			{
				if (this.reductionRate != value)
				{
					this.reductionRate = value;
				}
			}
		}

		public string ReductionAmount
		{
			get
			{
				return this.reductionAmount;
			}
			set
			{
				if (this.reductionAmount != value)
				{
					this.reductionAmount = value;
				}
			}
		}

		public string ReductionDate
		{
			get
			{
				return this.reductionDate;
			}
			set
			{
				if (this.reductionDate != value)
				{
					this.reductionDate = value;
				}
			}
		}

		public string LandExemptionFlag
		{
			get
			{
				return this.landExemptionFlag;
			}
			set
			{
				if (this.landExemptionFlag != value)
				{
					this.landExemptionFlag = value;
				}
			}
		}

		/// <summary>
		/// The constructor sets nothing, so a new instance has every property null. The class can
		/// be filled through object initializer syntax because this parameterless constructor
		/// exists.
		/// </summary>
		public DeclarationHeader()
		{
		}
	}
}
