using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
	/// <summary>
	/// This is the top-level answer of the declaration status query: a return code, a message and
	/// the grid of filed declarations. Any of the three is null when its key is absent.
	/// </summary>
	public class YDeclareInfoModel
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string returnCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string message;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DeclareGrid grid;

		/// <summary>
		/// With no JsonProperty attribute, the member name "rtnCode" is itself the JSON key.
		/// Renaming the member breaks deserialization of the return code.
		/// </summary>
		public string rtnCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.returnCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.returnCode = value;
			}
		}

		[JsonProperty("msg")]
		public string Message
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.message;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.message = value;
			}
		}

		/// <summary>
		/// The grid is a nested object under "sbxxGrid". Check it for null before reading its rows.
		/// </summary>
		[JsonProperty("sbxxGrid")]
		public DeclareGrid Grid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.grid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.grid = value;
			}
		}
	}
}
