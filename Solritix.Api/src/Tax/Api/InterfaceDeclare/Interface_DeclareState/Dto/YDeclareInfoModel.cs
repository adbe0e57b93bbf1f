/*
 * Models a reply envelope made of a return code, a message under msg, and a grid under sbxxGrid
 * whose row list sits one level deeper.
 */
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
	public class YDeclareInfoModel
	{
		private string returnCode;

		private string message;

		private DeclareGrid grid;

		/// <summary>
		/// Without an attribute, the JSON key is the property name rtnCode.
		/// </summary>
		public string rtnCode
		{
			get
			{
				return this.returnCode;
			}
			set
			{
				this.returnCode = value;
			}
		}

		[JsonProperty("msg")]
		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		[JsonProperty("sbxxGrid")]
		public DeclareGrid Grid
		{
			get
			{
				return this.grid;
			}
			set
			{
				this.grid = value;
			}
		}
	}
}
