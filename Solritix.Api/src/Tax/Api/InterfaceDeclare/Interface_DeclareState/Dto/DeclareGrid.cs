using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
	/// <summary>
	/// This is a wrapper object, because the service nests the row list one level down under its
	/// own key.
	/// </summary>
	public class DeclareGrid
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<DeclarationInfoRow> rows;

		/// <summary>
		/// Rows are read from "sbxxGridlb". The list is null when the key is missing, and empty
		/// when the service sends an empty array.
		/// </summary>
		[JsonProperty("sbxxGridlb")]
		public List<DeclarationInfoRow> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.rows;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.rows = value;
			}
		}
	}
}
