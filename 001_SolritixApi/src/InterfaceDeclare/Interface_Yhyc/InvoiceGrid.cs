using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	/// <summary>
	/// Wraps the invoice usage rows.
	/// </summary>
	public class InvoiceGrid
	{
		/// <summary>
		/// This list stays null until it is filled.
		/// </summary>
		public List<InvoiceItem> Rows { get; set; }

		public InvoiceGrid()
		{
		}
	}
}
