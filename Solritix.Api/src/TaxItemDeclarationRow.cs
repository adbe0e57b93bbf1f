/*
 * Holds one tax item declaration row as a flat set of public read-write string properties. There
 * is no behavior, no validation and no link between properties. Amounts, rates, dates and flags
 * are all kept as text, so the code that fills or reads a row must handle any parsing and formats.
 * Every property is null until it is set.
 */
namespace Solritix.Api
{
    public class TaxItemDeclarationRow
{
		public string TaxItemCode
		{
			get;
			set;
		}

		public string TaxSubItemCode
		{
			get;
			set;
		}

		public string TaxDetailCode
		{
			get;
			set;
		}

		public string IndustryCode
		{
			get;
			set;
		}

		public string TaxpayerTypeCode
		{
			get;
			set;
		}

		public string TaxCollectionMethodCode
		{
			get;
			set;
		}

		public string PaymentDeadlineCode
		{
			get;
			set;
		}

		public string DeclarationDeadlineCode
		{
			get;
			set;
		}

		public string PaymentDeadline
		{
			get;
			set;
		}

		public string TaxPreferenceTypeCode
		{
			get;
			set;
		}

		/// <summary>
		/// The total is stored as text, so it must be parsed before any sum or comparison. Nothing
		/// here keeps it consistent with the separate tax amount properties.
		/// </summary>
		public string PayableTotal
		{
			get;
			set;
		}

		/// <summary>
		/// The start and end are independent strings, so nothing ensures that the start comes
		/// before the end or that both are present.
		/// </summary>
		public string TaxPeriodStart
		{
			get;
			set;
		}

		public string TaxPeriodEnd
		{
			get;
			set;
		}

		public string RegistrationTypeCode
		{
			get;
			set;
		}

		public string AffiliationCode
		{
			get;
			set;
		}

		public string CollectionMethodCode
		{
			get;
			set;
		}

		public string SalesRevenue
		{
			get;
			set;
		}

		public string TaxBasis
		{
			get;
			set;
		}

		public string DeclarationPeriod
		{
			get;
			set;
		}

		public string TaxRate
		{
			get;
			set;
		}

		public string CollectionRate
		{
			get;
			set;
		}

		public string TaxAmount
		{
			get;
			set;
		}

		public string TaxAdministratorCode
		{
			get;
			set;
		}

		public string TaxAuthorityCode
		{
			get;
			set;
		}

		public string SupervisingOfficeCode
		{
			get;
			set;
		}

		public string TaxOfficeCode
		{
			get;
			set;
		}

		/// <summary>
		/// This property and PayableTax are separate. Setting one never changes the other.
		/// </summary>
		public string PayableTax1
		{
			get;
			set;
		}

		public string ReliefAmount
		{
			get;
			set;
		}

		public string PayableTax
		{
			get;
			set;
		}

		public string DuePayableTax
		{
			get;
			set;
		}

		public string AssessedBalance
		{
			get;
			set;
		}

		public string CombinedDeductionBalance
		{
			get;
			set;
		}

		public string SerialNumber
		{
			get;
			set;
		}

		public string AccountingRegistrationNo
		{
			get;
			set;
		}

		public string CertificateUuid
		{
			get;
			set;
		}

		public string VoucherUuid
		{
			get;
			set;
		}

		/// <summary>
		/// The flag is a string, not a bool, so any text is accepted. Readers must compare against
		/// the exact values the producer writes, and null also needs handling.
		/// </summary>
		public string VoidFlag
		{
			get;
			set;
		}

		public string TaxableServiceStart
		{
			get;
			set;
		}

		public string SalesGoodsStart
		{
			get;
			set;
		}

		public string ReliefNatureCode
		{
			get;
			set;
		}

		public string AssessedRatio
		{
			get;
			set;
		}

		public string AssessedTax
		{
			get;
			set;
		}

		public string ComprehensiveRate
		{
			get;
			set;
		}

		/// <summary>
		/// This property is independent of TaxRate and is never derived from it.
		/// </summary>
		public string TaxRate1
		{
			get;
			set;
		}

		public string BelowThresholdFlag
		{
			get;
			set;
		}

		public string AddOnFlag1
		{
			get;
			set;
		}

		public string TaxableIncomeRate
		{
			get;
			set;
		}

		public string TaxableAmountExclTax
		{
			get;
			set;
		}

		public string DeductibleAmount
		{
			get;
			set;
		}

		public string IsDeclared
		{
			get;
			set;
		}

		public string ZeroDeclarationFlag
		{
			get;
			set;
		}

		/// <summary>
		/// As with the tax period, the validity bounds are unchecked strings with no ordering
		/// enforced.
		/// </summary>
		public string CertValidFrom
		{
			get;
			set;
		}

		public string CertValidTo
		{
			get;
			set;
		}

		public string AgentInvoiceTaxAmount
		{
			get;
			set;
		}

		public string RegistrationNo
		{
			get;
			set;
		}

		public string PaymentVoucherTypeCode
		{
			get;
			set;
		}

		public string ReducedCollectionFlag
		{
			get;
			set;
		}

		public string TemporaryWithheldAmount
		{
			get;
			set;
		}

		public string VatRefundAmount
		{
			get;
			set;
		}

		public string TaxThreshold
		{
			get;
			set;
		}

		/// <summary>
		/// These three foreign owner values are stored separately. No tax is computed from the
		/// income fields here.
		/// </summary>
		public string ForeignOwnerAssessedIncome
		{
			get;
			set;
		}

		public string ForeignOwnerTaxableIncome
		{
			get;
			set;
		}

		public string ForeignOwnerAssessedTax
		{
			get;
			set;
		}
}
}
