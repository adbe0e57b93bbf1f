/*
 * Holds values posted from a form in a class that derives from BaseModel_YbnsrZzs. It has three
 * sections of twelve string items, extra items, a decimal amount, radio, option and date inputs,
 * and three lists of rows. In each section, items 1–5, 8, 9 and 11 can be set, while items 6, 10
 * and 12 are read-only. There is no logic beyond fixed getters, so every value comes from whoever
 * sets the properties.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Solritix.Api {
    [DspIndex(7)]
    public class AttMateriaFivePostData : BaseModel_YbnsrZzs {
		public string Section1Item1 { get; set; }
		public string Section1Item2 { get; set; }
		public string Section1Item3 { get; set; }
		public string Section1Item4 { get; set; }
		public string Section1Item5 { get; set; }
		/// <summary>
		/// Private and read-only, and it returns default(decimal), zero, on every read.
		/// </summary>
		private decimal Section1Item6Amount {
			get {
				return default(decimal);
			}
		}
		/// <summary>
		/// Has a getter only and returns null, so no posted value can be stored here and readers
		/// always get null.
		/// </summary>
		public string Section1Item6 {
			get {
				return null;
			}
		}

		/// <summary>
		/// Marks this item with the option element type, as item 7 is marked in each section.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.option)]
		public string Section1Item7 { get; set; }
		public string Section1Item8 { get; set; }
		public string Section1Item9 { get; set; }
		private decimal Section1Item10Amount {
			get {
				return default(decimal);
			}
		}
		public string Section1Item10 {
			get {
				return null;
			}
		}
		public string Section1Item11 { get; set; }
		private decimal Section1Item12Amount {
			get {
				return default(decimal);
			}
		}
		public string Section1Item12 {
			get {
				return null;
			}
		}
		/// <summary>
		/// Section 2 follows Section 1's layout item for item, including the null getters and the
		/// zero private amounts.
		/// </summary>
		public string Section2Item1 { get; set; }
		public string Section2Item2 { get; set; }
		public string Section2Item3 { get; set; }
		public string Section2Item4 { get; set; }
		public string Section2Item5 { get; set; }
		private decimal Section2Item6Amount {
			get {
				return default(decimal);
			}
		}
		public string Section2Item6 {
			get {
				return null;
			}
		}

		[HtmlTagName(ElementTypeEnum.option)]
		public string Section2Item7 { get; set; }
		public string Section2Item8 { get; set; }
		public string Section2Item9 { get; set; }
		private decimal Section2Item10Amount {
			get {
				return default(decimal);
			}
		}
		public string Section2Item10 {
			get {
				return null;
			}
		}
		public string Section2Item11 { get; set; }
		private decimal Section2Item12Amount {
			get {
				return default(decimal);
			}
		}
		public string Section2Item12 {
			get {
				return null;
			}
		}
		/// <summary>
		/// Section 3 follows the same layout as Sections 1 and 2.
		/// </summary>
		public string Section3Item1 { get; set; }
		public string Section3Item2 { get; set; }
		public string Section3Item3 { get; set; }
		public string Section3Item4 { get; set; }
		public string Section3Item5 { get; set; }
		private decimal Section3Item6Amount {
			get {
				return default(decimal);
			}
		}
		public string Section3Item6 {
			get {
				return null;
			}
		}

		[HtmlTagName(ElementTypeEnum.option)]
		public string Section3Item7 { get; set; }
		public string Section3Item8 { get; set; }
		public string Section3Item9 { get; set; }
		private decimal Section3Item10Amount {
			get {
				return default(decimal);
			}
		}
		public string Section3Item10 {
			get {
				return null;
			}
		}
		public string Section3Item11 { get; set; }
		private decimal Section3Item12Amount {
			get {
				return default(decimal);
			}
		}
		public string Section3Item12 {
			get {
				return null;
			}
		}
		/// <summary>
		/// All five Extra items are read-only and return null.
		/// </summary>
		public string ExtraItem6 {
			get {
				return null;
			}
		}
		public string ExtraItem8 {
			get {
				return null;
			}
		}
		public string ExtraItem10 {
			get {
				return null;
			}
		}
		public string ExtraItem11 {
			get {
				return null;
			}
		}
		public string ExtraItem12 {
			get {
				return null;
			}
		}
		/// <summary>
		/// A settable decimal that stays 0 until assigned.
		/// </summary>
		public decimal AmountValue { get; set; }
		[HtmlTagName(ElementTypeEnum.radio)]
		public string RadioChoice { get; set; }

		[HtmlTagName(ElementTypeEnum.option)]
		public string OptionChoice { get; set; }

		/// <summary>
		/// A plain string with no date check, as with jzenddate.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string jzstartdate { get; set; }

		[HtmlTagName(ElementTypeEnum.input)]
		public string jzenddate { get; set; }
		/// <summary>
		/// 附加税费情况表的保存字段：填表信息与期初、减免明细行
		/// </summary>
		public string cjlc1 { get; set; }
		public string tbbz { get; set; }
		public string tbr { get; set; }
		/// <summary>
		/// The first two lists share one element type. All three lists stay null until set.
		/// </summary>
		public List<zzsfjssb_fjsqcbcbq> z_fjsjsyytjbcfjsqcxx1gridlb { get; set; }
		public List<zzsfjssb_fjsqcbcbq> z_fjsjsyytjbcfjsqcxx2gridlb { get; set; }
		public List<zzsfjssb_ybnsrztjmxxb2_grid> z_ybnsrztjmxxb2gridlb { get; set; }
		/// <summary>
		/// Sets nothing, so strings and lists start null.
		/// </summary>
		public AttMateriaFivePostData() {
		}
	}
}
