/*
 * Carries one taxpayer's identity and tax period as six plain strings, each property only reading
 * or writing its private field. It has no JsonProperty attributes, so if it is serialized with
 * Newtonsoft.Json the keys are the C# property names.
 */
namespace Solritix.Api
{
	public class TaxpayerSubmission
	{
		private string registrationSerial;

		private string taxpayerId;

		private string taxpayerName;

		private string taxPeriodStart;

		private string taxPeriodEnd;

		private string taxPeriodCode;

		public string RegistrationSerial
		{
			get
			{
				return this.registrationSerial;
			}
			set
			{
				this.registrationSerial = value;
			}
		}

		public string TaxpayerId
		{
			get
			{
				return this.taxpayerId;
			}
			set
			{
				this.taxpayerId = value;
			}
		}

		public string TaxpayerName
		{
			get
			{
				return this.taxpayerName;
			}
			set
			{
				this.taxpayerName = value;
			}
		}

		/// <summary>
		/// The start and end are independent strings; neither their order nor their format is
		/// checked.
		/// </summary>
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
	}
}
