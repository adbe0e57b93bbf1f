/*
 * Containers for the opening-balance tables in a general taxpayer's init data; the row grids hold
 * one field-name dictionary per row.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
	/// <summary>
	/// 期初数据里按行给出的表（销售明细、附表三、附表四等期初），每行按字段名存放
	/// </summary>
	public class ItemGrid
	{
		public List<Dictionary<string, object>> Rows { get; set; }
	}

	public class DetailGrid
	{
		public List<Dictionary<string, object>> Rows { get; set; }
	}

	public class SummaryGrid
	{
		public List<Dictionary<string, object>> Rows { get; set; }
	}

	/// <summary>
	/// 减免税申报明细表中免税项目的期初
	/// </summary>
	public class FilingGrid
	{
		public List<FilingRow> Rows { get; set; }
	}

	/// <summary>
	/// 附加税费期初信息的一行
	/// </summary>
	public class FjsqItemRow
	{
	}

	/// <summary>
	/// 一般纳税人期初数据中各表的期初表格：附表一、附表二、主表减免、附加税费各为一段 JSON 表格文本，
	/// 减免税明细表为对象
	/// </summary>
	public class YbnsrQcTypeOne
	{
		/// <summary>
		/// These string properties hold JSON table text, which needs a second parse after the outer
		/// object is read.
		/// </summary>
		public string bqxsqkmxbGridlbUntil { get; set; }
		public string bqjxsemxbGridlbUntil { get; set; }
		public string sbybnsrztjmxxbGridlbUntil { get; set; }
		/// <summary>
		/// Because it is typed as object, Json.NET leaves this part as a JToken instead of a typed
		/// class.
		/// </summary>
		public object jmsbmxb_grid_lb { get; set; }
		public string fjsqcxxGridlbUntil { get; set; }
	}
}
