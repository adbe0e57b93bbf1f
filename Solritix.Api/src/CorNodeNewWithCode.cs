/*
 * Adds a Code string to CorNodeNew; the constructor leaves Code null.
 */
namespace Solritix.Api
{
	internal class CorNodeNewWithCode : CorNodeNew
	{
		public string Code
		{
			get;
			set;
		}

		public CorNodeNewWithCode(string xh, string swsx, string jmdm, string gjz)
			: base(xh, swsx, jmdm, gjz)
		{
		}
	}
}
