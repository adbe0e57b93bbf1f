/*
 * One row of AdjustmentRows; it has no JsonProperty attributes, so its JSON keys are the property
 * names, including the lowercase remarks.
 */
using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class AdjustmentItem
	{
		public string ItemName { get; set; }

		/// <summary>
		/// Unlike the same-named PolicyDetail.CodeMap, this one binds to the key CodeMap.
		/// </summary>
		public Dictionary<string, string> CodeMap { get; set; }

		public string ApplicableCondition { get; set; }

		public string remarks { get; set; }

		public AdjustmentItem()
		{
		}
	}
}
