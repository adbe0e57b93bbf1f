using Solritix.Api.InterfaceDeclare;
using Solritix.Api.InterfaceDeclare.Interface_CwbbPost.Model;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
	/// <summary>
	/// Figures for the annual profit statement, one string per cell. Cells run from 5 through 36
	/// and each has a Row4 and a Row3 value, so 32 line items give 64 properties. The DspIndex
	/// value is passed through as 2 and its meaning is not defined here.
	/// </summary>
	[DspIndex(2)]
	public class LrbnbPostData : BaseModel
	{
		/// <summary>
		/// Each cell lists its Row4 property before its Row3 property. Keep that order when adding
		/// or moving items so that any code walking the properties in declaration order still lines
		/// up.
		/// </summary>
		public string Cell5Row4 { get; set; }

		public string Cell5Row3 { get; set; }

		public string Cell6Row4 { get; set; }

		public string Cell6Row3 { get; set; }

		public string Cell7Row4 { get; set; }

		public string Cell7Row3 { get; set; }

		public string Cell8Row4 { get; set; }

		public string Cell8Row3 { get; set; }

		public string Cell9Row4 { get; set; }

		public string Cell9Row3 { get; set; }

		public string Cell10Row4 { get; set; }

		public string Cell10Row3 { get; set; }

		public string Cell11Row4 { get; set; }

		public string Cell11Row3 { get; set; }

		public string Cell12Row4 { get; set; }

		public string Cell12Row3 { get; set; }

		public string Cell13Row4 { get; set; }

		public string Cell13Row3 { get; set; }

		public string Cell14Row4 { get; set; }

		public string Cell14Row3 { get; set; }

		public string Cell15Row4 { get; set; }

		public string Cell15Row3 { get; set; }

		public string Cell16Row4 { get; set; }

		public string Cell16Row3 { get; set; }

		public string Cell17Row4 { get; set; }

		public string Cell17Row3 { get; set; }

		public string Cell18Row4 { get; set; }

		public string Cell18Row3 { get; set; }

		public string Cell19Row4 { get; set; }

		public string Cell19Row3 { get; set; }

		public string Cell20Row4 { get; set; }

		public string Cell20Row3 { get; set; }

		public string Cell21Row4 { get; set; }

		public string Cell21Row3 { get; set; }

		public string Cell22Row4 { get; set; }

		public string Cell22Row3 { get; set; }

		public string Cell23Row4 { get; set; }

		public string Cell23Row3 { get; set; }

		public string Cell24Row4 { get; set; }

		public string Cell24Row3 { get; set; }

		public string Cell25Row4 { get; set; }

		public string Cell25Row3 { get; set; }

		public string Cell26Row4 { get; set; }

		public string Cell26Row3 { get; set; }

		public string Cell27Row4 { get; set; }

		public string Cell27Row3 { get; set; }

		public string Cell28Row4 { get; set; }

		public string Cell28Row3 { get; set; }

		public string Cell29Row4 { get; set; }

		public string Cell29Row3 { get; set; }

		public string Cell30Row4 { get; set; }

		public string Cell30Row3 { get; set; }

		public string Cell31Row4 { get; set; }

		public string Cell31Row3 { get; set; }

		public string Cell32Row4 { get; set; }

		public string Cell32Row3 { get; set; }

		public string Cell33Row4 { get; set; }

		public string Cell33Row3 { get; set; }

		public string Cell34Row4 { get; set; }

		public string Cell34Row3 { get; set; }

		public string Cell35Row4 { get; set; }

		public string Cell35Row3 { get; set; }

		public string Cell36Row4 { get; set; }

		public string Cell36Row3 { get; set; }
	}
}
