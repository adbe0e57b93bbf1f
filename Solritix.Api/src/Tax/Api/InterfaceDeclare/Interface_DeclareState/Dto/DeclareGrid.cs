/*
 * Wraps the list of declaration rows that Json.NET binds to the "sbxxGridlb" key of a grid object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
	public class DeclareGrid
	{
		private List<DeclarationInfoRow> rows;

		[JsonProperty("sbxxGridlb")]
		public List<DeclarationInfoRow> Rows
		{
			get
			{
				return this.rows;
			}
			set
			{
				this.rows = value;
			}
		}
	}
}
