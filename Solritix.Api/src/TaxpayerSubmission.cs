using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Solritix.Api
{
	/// <summary>
	/// Identifies the taxpayer and tax period for one submission, as text fields with no
	/// validation. All values start null.
	/// </summary>
	public class TaxpayerSubmission
	{
		/// <summary>
		/// The backing field is hidden from the debugger so that only the property is listed.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string registrationSerial;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxpayerId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxpayerName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodStart;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodEnd;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string taxPeriodCode;

		/// <summary>
		/// The property names are the names a property-name serializer writes. Renaming one changes
		/// the key exchanged.
		/// </summary>
		public string RegistrationSerial
		{
			// NoInlining keeps the accessor a separate call, so it shows in stack traces.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.registrationSerial;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.registrationSerial = value;
			}
		}

		public string TaxpayerId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxpayerId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxpayerId = value;
			}
		}

		public string TaxpayerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.taxpayerName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.taxpayerName = value;
			}
		}

		/// <summary>
		/// The period start and end are free text. Nothing here checks their order or that they
		/// agree with TaxPeriodCode.
		/// </summary>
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
	}
}
