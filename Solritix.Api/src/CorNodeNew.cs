/*
 * Holds a tax item node as four public, settable strings.
 */
namespace Solritix.Api
{
	internal class CorNodeNew
	{
		public string SerialNo
		{
			get;
			set;
		}

		public string TaxItemName
		{
			get;
			set;
		}

		public string TaxCategoryCode
		{
			get;
			set;
		}

		public string KeyValue
		{
			get;
			set;
		}

		/// <summary>
		/// Arguments map by position: xh, swsx, jmdm, gjz become SerialNo, TaxItemName,
		/// TaxCategoryCode, KeyValue.
		/// </summary>
		public CorNodeNew(string xh, string swsx, string jmdm, string gjz)
		{
			SerialNo = xh;
			TaxItemName = swsx;
			TaxCategoryCode = jmdm;
			KeyValue = gjz;
		}
	}
}
