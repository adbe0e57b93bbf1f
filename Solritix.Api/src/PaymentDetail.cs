/*
 * Holds one payment record as text values: a payment identifier, tax item codes, a registration
 * number, the tax period bounds, the payable amount and balance, and collection, bureau,
 * declaration-date and industry codes. It shares property names such as TaxItemCode and
 * RegistrationNumber with DeclarationHeader, but neither class refers to the other, so any
 * matching between the records is left to callers.
 */
namespace Solritix.Api
{
	public class PaymentDetail
	{
		private string paymentUuid;
		private string taxItemCode;
		private string taxSubItemCode;
		private string registrationNumber;
		/// <summary>
		/// The period bounds are unparsed text, and nothing here checks their order or their
		/// format.
		/// </summary>
		private string taxPeriodStart;
		private string taxPeriodEnd;
		/// <summary>
		/// The amount and balance are strings, so "100" and "100.00" are unequal to the setter and
		/// both are stored unchanged, with no numeric check.
		/// </summary>
		private string payableAmount;
		private string payableBalance;
		private string collectionMethodCode;
		private string taxBureauCode;
		private string declarationDate;
		private string industryCode;

		public string PaymentUuid
		{
			get
			{
				return this.paymentUuid;
			}
			set
			{
				// This is the same value comparison guard as in DeclarationHeader. Null and
				// repeated values are accepted without error.
				if (this.paymentUuid != value)
				{
					this.paymentUuid = value;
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

		public string RegistrationNumber
		{
			get
			{
				return this.registrationNumber;
			}
			set
			{
				if (this.registrationNumber != value)
				{
					this.registrationNumber = value;
				}
			}
		}

		public string TaxPeriodStart
		{
			get
			{
				return this.taxPeriodStart;
			}
			set
			{
				if (this.taxPeriodStart != value)
				{
					this.taxPeriodStart = value;
				}
			}
		}

		public string TaxPeriodEnd
		{
			get
			{
				return this.taxPeriodEnd;
			}
			set
			{
				if (this.taxPeriodEnd != value)
				{
					this.taxPeriodEnd = value;
				}
			}
		}

		public string PayableAmount
		{
			get
			{
				return this.payableAmount;
			}
			set
			{
				if (this.payableAmount != value)
				{
					this.payableAmount = value;
				}
			}
		}

		public string PayableBalance
		{
			get
			{
				return this.payableBalance;
			}
			set
			{
				if (this.payableBalance != value)
				{
					this.payableBalance = value;
				}
			}
		}

		public string CollectionMethodCode
		{
			get
			{
				return this.collectionMethodCode;
			}
			set
			{
				if (this.collectionMethodCode != value)
				{
					this.collectionMethodCode = value;
				}
			}
		}

		public string TaxBureauCode
		{
			get
			{
				return this.taxBureauCode;
			}
			set
			{
				if (this.taxBureauCode != value)
				{
					this.taxBureauCode = value;
				}
			}
		}

		public string DeclarationDate
		{
			get
			{
				return this.declarationDate;
			}
			set
			{
				if (this.declarationDate != value)
				{
					this.declarationDate = value;
				}
			}
		}

		public string IndustryCode
		{
			get
			{
				return this.industryCode;
			}
			set
			{
				if (this.industryCode != value)
				{
					this.industryCode = value;
				}
			}
		}

		/// <summary>
		/// A new instance starts with every property null until a caller assigns it.
		/// </summary>
		public PaymentDetail()
		{
		}
	}
}
