/*
 * Bundles three sheet objects into one payload; each stays null until a caller assigns it.
 */
using Solritix.Api.InterfaceDeclare.Interface_CwbbPost.Model;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
	public class CwbbNbPostData
	{
		public ZcfzbSheet zcfzb { get; set; }

		public LrbSheet lrb { get; set; }

		public XjllbSheet xjllb { get; set; }

		public CwbbNbPostData()
		{
		}
	}
}
