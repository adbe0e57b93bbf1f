/*
 * Holds a flat record of text values as public read-write properties with no behavior of its own.
 * No member parses, validates or derives anything, and no property depends on another, so a caller
 * can set them in any order and they keep whatever strings are assigned, number-like or not.
 */
namespace Solritix.Api
{
	public class GridModel
	{
		/// <summary>
		/// Like every property here, this is an auto-property with no default, so it reads as null
		/// until assigned, and an empty string is kept as given.
		/// </summary>
		public string ewblxh
		{
			get;
			set;
		}

		public string lmc
		{
			get;
			set;
		}

		public string asysljsxse
		{
			get;
			set;
		}

		public string yshwxse
		{
			get;
			set;
		}

		public string yslwxse
		{
			get;
			set;
		}

		/// <summary>
		/// C# names are case-sensitive, so this mixed-case name must be matched exactly as written.
		/// </summary>
		public string syslNsjctzxse
		{
			get;
			set;
		}

		public string ajybfjsxse
		{
			get;
			set;
		}

		public string jybfNsjctzxse
		{
			get;
			set;
		}

		public string mdtbfckxse
		{
			get;
			set;
		}

		public string msxse
		{
			get;
			set;
		}

		public string mshwxse
		{
			get;
			set;
		}

		public string mslwxse
		{
			get;
			set;
		}

		public string xxse
		{
			get;
			set;
		}

		public string jxse
		{
			get;
			set;
		}

		public string sqldse
		{
			get;
			set;
		}

		public string jxsezc
		{
			get;
			set;
		}

		public string mdtytse
		{
			get;
			set;
		}

		public string syslNsjcybjse
		{
			get;
			set;
		}

		public string ydksehj
		{
			get;
			set;
		}

		public string sjdkse
		{
			get;
			set;
		}

		public string ynse
		{
			get;
			set;
		}

		public string qmldse
		{
			get;
			set;
		}

		public string jybfYnse
		{
			get;
			set;
		}

		public string jybfNsjcybjse
		{
			get;
			set;
		}

		public string ynsejze
		{
			get;
			set;
		}

		public string ynsehj
		{
			get;
			set;
		}

		public string qcwjse
		{
			get;
			set;
		}

		public string ssckkjzyjkstse
		{
			get;
			set;
		}

		public string bqyjse
		{
			get;
			set;
		}

		public string fcyjse
		{
			get;
			set;
		}

		public string ckkjzyjksyjse
		{
			get;
			set;
		}

		public string bqjnsqynse
		{
			get;
			set;
		}

		public string bqjnqjse
		{
			get;
			set;
		}

		public string qmwjse
		{
			get;
			set;
		}

		public string qmwjseQjse
		{
			get;
			set;
		}

		public string bqybtse
		{
			get;
			set;
		}

		public string jzjtsjtse
		{
			get;
			set;
		}

		public string qcwjcbse
		{
			get;
			set;
		}

		public string bqrkcbse
		{
			get;
			set;
		}

		public string qmwjcbse
		{
			get;
			set;
		}

		public string sqr
		{
			get;
			set;
		}

		public string smrxm
		{
			get;
			set;
		}

		public string slr
		{
			get;
			set;
		}

		/// <summary>
		/// Nothing ties these final values to the ones above, so keeping them consistent with each
		/// other falls to callers.
		/// </summary>
		public string bqybtsecjs
		{
			get;
			set;
		}

		public string bqybtsejyfj
		{
			get;
			set;
		}

		public string bqybtsedfjyfj
		{
			get;
			set;
		}
	}
}
