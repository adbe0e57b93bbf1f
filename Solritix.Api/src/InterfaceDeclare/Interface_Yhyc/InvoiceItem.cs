/*
 * One InvoiceGrid row; every field, ItemQuantity included, is a string, and its JSON keys are the
 * property names.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class InvoiceItem
	{
		public string BuyerName { get; set; }

		public string ContactPhone { get; set; }

		public string InvoiceTypeName { get; set; }

		public string InvoiceCode { get; set; }

		public string ItemQuantity { get; set; }

		public InvoiceItem()
		{
		}
	}
}
