using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	/// <summary>
	/// Holds one preferential tax policy entry. Every field is a string or string map, so rates and
	/// periods arrive as text.
	/// </summary>
	public class PolicyDetail
	{
		public string ItemName { get; set; }

		/// <summary>
		/// Each map starts null and needs no particular key order.
		/// </summary>
		public Dictionary<string, string> CodeMap { get; set; }

		public string CodeText { get; set; }

		public Dictionary<string, string> ContentMap { get; set; }

		public string ContentText { get; set; }

		public string TaxRate { get; set; }

		public string PreferencePeriod { get; set; }

		public string SalesMode { get; set; }

		public string ApplicableCondition { get; set; }

		public string PolicyType { get; set; }

		public string TagName { get; set; }

		public string Url { get; set; }

		/// <summary>
		/// Fields start null. Callers should check the maps and strings before reading them.
		/// </summary>
		public PolicyDetail()
		{
		}
	}
}
