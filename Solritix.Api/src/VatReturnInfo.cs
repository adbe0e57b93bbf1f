/*
 * Holds the fields of a VAT return record as a flat set of settable string properties, with no
 * logic, validation or links between them. Every amount, rate and flag is a string, so callers do
 * any parsing, and an unset property stays null. The only computed member is a lowercase,
 * read-only alias of VatRate that Newtonsoft.Json ignores, so serialized output carries the rate
 * only once.
 */
namespace Solritix.Api
{
	/// <summary>
	/// Instances are plain data holders, and nothing here checks that the flags agree with the
	/// amounts they relate to.
	/// </summary>
	public class VatReturnInfo
	{
		public string ExemptionFlag
		{
			get;
			set;
		}
		public string ReliefAmountBasis
		{
			get;
			set;
		}
		/// <summary>
		/// Amounts like this one are kept as text, so their format and decimal precision are
		/// whatever the caller assigned, and no numeric conversion happens here.
		/// </summary>
		public string ReliefRefundAmount
		{
			get;
			set;
		}
		public string ReliefInvoiceSerialNo
		{
			get;
			set;
		}
		public string ReliefCurrentMonthAmount
		{
			get;
			set;
		}
		public string ReliefCumulativeAmount
		{
			get;
			set;
		}
		public string ReliefSimplifiedPeriodAmount
		{
			get;
			set;
		}
		public string NoQualificationFlag
		{
			get;
			set;
		}
		public string SystemPaymentFlag
		{
			get;
			set;
		}
		public string GeneralTaxpayerQualification
		{
			get;
			set;
		}
		public string LevyTypeCode
		{
			get;
			set;
		}
		public string DifferentialTaxFlag
		{
			get;
			set;
		}
		public string DeferredFlag
		{
			get;
			set;
		}
		public string CurrentPeriodTaxDue
		{
			get;
			set;
		}
		public string CurrentPeriodTaxPaid
		{
			get;
			set;
		}
		public string RegulatoryAuthorityFlag
		{
			get;
			set;
		}
		public string BranchDeclarationFlag
		{
			get;
			set;
		}
		public string BranchNonEnterpriseAmount
		{
			get;
			set;
		}
		/// <summary>
		/// LevyQuantity and LevyQuantityText are stored separately and nothing keeps them in step,
		/// so a caller that needs them to agree must set both.
		/// </summary>
		public string LevyQuantity
		{
			get;
			set;
		}
		public string LevyQuantityText
		{
			get;
			set;
		}
		public string RegulatoryAuthorityCode
		{
			get;
			set;
		}
		/// <summary>
		/// FixedRate and FixedRateText are also independent values that are never synchronised with
		/// each other.
		/// </summary>
		public string FixedRate
		{
			get;
			set;
		}
		public string FixedRateText
		{
			get;
			set;
		}
		public string SimplifiedTaxFlag
		{
			get;
			set;
		}
		public string VatStartingAmount
		{
			get;
			set;
		}
		public string PrepaidAmount
		{
			get;
			set;
		}
		public string MonthlyPrepaidAmount
		{
			get;
			set;
		}
		public string EndPeriodUnpaidOutOfRegion
		{
			get;
			set;
		}
		public string EndPeriodUnpaidSimplified
		{
			get;
			set;
		}
		public string ConsolidatedFlag
		{
			get;
			set;
		}
		public string InputTaxCarryForward
		{
			get;
			set;
		}
		public string InputTaxRefundableCarryForward
		{
			get;
			set;
		}
		public string ExemptionOffsetTaxAmount
		{
			get;
			set;
		}
		public string RegistrationStatusFlag
		{
			get;
			set;
		}
		public string SpecialIndustryFlag
		{
			get;
			set;
		}
		public string SmallEnterpriseFlag
		{
			get;
			set;
		}
		public string CustomsFlag
		{
			get;
			set;
		}
		public string SimplifiedTaxHeaderFlag
		{
			get;
			set;
		}
		public string SimplifiedServiceFlag
		{
			get;
			set;
		}
		public string PeriodApplicationFlag
		{
			get;
			set;
		}
		public string DeductibleInvoiceFlag
		{
			get;
			set;
		}
		public string GeneralTaxpayerEnterpriseFlag
		{
			get;
			set;
		}
		public string GeneralTaxpayerReportFlag
		{
			get;
			set;
		}
		public string ForeignTaxpayerFlag
		{
			get;
			set;
		}
		public string ExportEnterpriseFlag
		{
			get;
			set;
		}
		public string EconomicRegistrationFlag
		{
			get;
			set;
		}
		public string ConstructionServiceTax
		{
			get;
			set;
		}
		public string SalesDeductibleTax
		{
			get;
			set;
		}
		public string LeasingServiceTax
		{
			get;
			set;
		}
		public string BasicTaxRate
		{
			get;
			set;
		}
		/// <summary>
		/// The lowercase vatRate alias below only reads this property, so setting VatRate is the
		/// only way to change what both names return.
		/// </summary>
		public string VatRate
		{
			get;
			set;
		}
		/// <summary>
		/// VatRate 的小写叫法
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public string vatRate { get { return VatRate; } }
		public string StartTimeFlag
		{
			get;
			set;
		}
		public string VatExemptionAmount
		{
			get;
			set;
		}
		public string ReliefDeductibleSum
		{
			get;
			set;
		}
		public string VatCarryOverAmount
		{
			get;
			set;
		}
		public string VatNoFilingFlag
		{
			get;
			set;
		}
		public string AllEconomicDeclarationFlag
		{
			get;
			set;
		}
		public string AgriculturalSellerFlag
		{
			get;
			set;
		}
		public string AgriculturalLevyFlag
		{
			get;
			set;
		}
		/// <summary>
		/// Like every property in this class, this one stays null until it is assigned, because no
		/// default value is given.
		/// </summary>
		public string OtherLevyCreditPeriod
		{
			get;
			set;
		}
	}
}
