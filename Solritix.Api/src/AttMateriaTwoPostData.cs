/*
 * Holds a flat set of string values, one property per field, with no logic of its own beyond its
 * base class. Every property except three is an auto-implemented string with a getter and setter,
 * and it stays null until a caller assigns it. The three Segment18 properties have no setter and
 * always read null. Callers set and read properties directly in any order. Every value is text, so
 * any parsing or validation happens outside this class.
 */
using Newtonsoft.Json;
using System.Web;
using HtmlAgilityPack;

namespace Solritix.Api
{
	/// <summary>
	/// The class adds only properties to its base BaseModel_YbnsrZzs. The DspIndex attribute, with
	/// argument 1, applies to the class as a whole rather than to any one property.
	/// </summary>
	[DspIndex(1)]
	public class AttMateriaTwoPostData : BaseModel_YbnsrZzs
	{
		/// <summary>
		/// Properties from here through Segment47Five mostly come in groups of SegmentNThree,
		/// SegmentNFour and SegmentNFive for the same N. Where a group lacks a member, nothing
		/// stands in for it, so code that walks the groups by number must not expect all three.
		/// </summary>
		public string Segment7Three
		{
			get;
			set;
		}

		public string Segment7Four
		{
			get;
			set;
		}

		public string Segment7Five
		{
			get;
			set;
		}

		public string Segment8Three
		{
			get;
			set;
		}

		public string Segment8Four
		{
			get;
			set;
		}

		public string Segment8Five
		{
			get;
			set;
		}

		public string Segment9Three
		{
			get;
			set;
		}

		public string Segment9Four
		{
			get;
			set;
		}

		public string Segment9Five
		{
			get;
			set;
		}

		public string Segment10Three
		{
			get;
			set;
		}

		public string Segment10Four
		{
			get;
			set;
		}

		public string Segment10Five
		{
			get;
			set;
		}

		public string Segment11Three
		{
			get;
			set;
		}

		public string Segment11Four
		{
			get;
			set;
		}

		public string Segment11Five
		{
			get;
			set;
		}

		public string Segment12Three
		{
			get;
			set;
		}

		public string Segment12Four
		{
			get;
			set;
		}

		public string Segment12Five
		{
			get;
			set;
		}

		public string Segment13Three
		{
			get;
			set;
		}

		public string Segment13Four
		{
			get;
			set;
		}

		public string Segment13Five
		{
			get;
			set;
		}

		/// <summary>
		/// Segment51Five has no Three or Four partner in this class, even though it sits between
		/// the Segment13 and Segment14 groups.
		/// </summary>
		public string Segment51Five
		{
			get;
			set;
		}

		public string Segment14Three
		{
			get;
			set;
		}

		public string Segment14Four
		{
			get;
			set;
		}

		public string Segment14Five
		{
			get;
			set;
		}

		public string Segment15Three
		{
			get;
			set;
		}

		public string Segment15Four
		{
			get;
			set;
		}

		public string Segment15Five
		{
			get;
			set;
		}

		public string Segment16Three
		{
			get;
			set;
		}

		public string Segment16Four
		{
			get;
			set;
		}

		public string Segment16Five
		{
			get;
			set;
		}

		/// <summary>
		/// Segment17Five likewise has no Three or Four counterpart here.
		/// </summary>
		public string Segment17Five
		{
			get;
			set;
		}

		/// <summary>
		/// The three Segment18 properties have no setter and no backing field. They always return
		/// null, direct assignments to them do not compile, and no value given to them from outside
		/// can be stored.
		/// </summary>
		public string Segment18Three
		{
			get
			{
				return null;
			}
		}

		public string Segment18Four
		{
			get
			{
				return null;
			}
		}

		public string Segment18Five
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// From Segment21Three to Segment31Three only the Three form exists, with Segment52Three
		/// declared between 30 and 31. All of them are plain settable strings.
		/// </summary>
		public string Segment21Three
		{
			get;
			set;
		}

		public string Segment22Three
		{
			get;
			set;
		}

		public string Segment23Three
		{
			get;
			set;
		}

		public string Segment24Three
		{
			get;
			set;
		}

		public string Segment25Three
		{
			get;
			set;
		}

		public string Segment26Three
		{
			get;
			set;
		}

		public string Segment27Three
		{
			get;
			set;
		}

		public string Segment28Three
		{
			get;
			set;
		}

		public string Segment29Three
		{
			get;
			set;
		}

		public string Segment30Three
		{
			get;
			set;
		}

		public string Segment52Three
		{
			get;
			set;
		}

		public string Segment31Three
		{
			get;
			set;
		}

		/// <summary>
		/// The Token32 properties follow the same Three, Four and Five pattern as the Segment
		/// groups despite their different prefix. They get no special handling in this class.
		/// </summary>
		public string Token32Three
		{
			get;
			set;
		}

		public string Token32Four
		{
			get;
			set;
		}

		public string Token32Five
		{
			get;
			set;
		}

		public string Segment33Three
		{
			get;
			set;
		}

		public string Segment33Four
		{
			get;
			set;
		}

		public string Segment33Five
		{
			get;
			set;
		}

		public string Segment34Three
		{
			get;
			set;
		}

		public string Segment34Four
		{
			get;
			set;
		}

		public string Segment34Five
		{
			get;
			set;
		}

		public string Segment35Three
		{
			get;
			set;
		}

		public string Segment35Four
		{
			get;
			set;
		}

		public string Segment35Five
		{
			get;
			set;
		}

		public string Segment36Three
		{
			get;
			set;
		}

		public string Segment36Four
		{
			get;
			set;
		}

		public string Segment36Five
		{
			get;
			set;
		}

		public string Segment37Three
		{
			get;
			set;
		}

		public string Segment37Four
		{
			get;
			set;
		}

		public string Segment37Five
		{
			get;
			set;
		}

		public string Segment38Three
		{
			get;
			set;
		}

		public string Segment38Four
		{
			get;
			set;
		}

		public string Segment38Five
		{
			get;
			set;
		}

		public string Segment39Three
		{
			get;
			set;
		}

		public string Segment39Four
		{
			get;
			set;
		}

		public string Segment39Five
		{
			get;
			set;
		}

		public string Segment40Three
		{
			get;
			set;
		}

		public string Segment40Four
		{
			get;
			set;
		}

		public string Segment40Five
		{
			get;
			set;
		}

		public string Segment41Three
		{
			get;
			set;
		}

		public string Segment41Four
		{
			get;
			set;
		}

		public string Segment41Five
		{
			get;
			set;
		}

		public string Segment47Three
		{
			get;
			set;
		}

		public string Segment47Four
		{
			get;
			set;
		}

		public string Segment47Five
		{
			get;
			set;
		}

		/// <summary>
		/// Segment50Five is the last of the numbered Segment properties and, like Segment17Five, it
		/// stands without Three or Four partners.
		/// </summary>
		public string Segment50Five
		{
			get;
			set;
		}

		/// <summary>
		/// 附表二按税率分组的保存字段（与上面按行排列的格子并存）
		/// </summary>
		public string zzsbzfpbygjyhwj { get; set; }
		/// <summary>
		/// The lower-case properties from here on are auto-implemented strings like those above.
		/// The class does nothing to copy or reconcile values between the two sets, so setting a
		/// property in one set never changes any property in the other.
		/// </summary>
		public string zzsbzfpbq_slt3 { get; set; }
		public string zzsbzfpbq_slt2 { get; set; }
		public string zzsbzfpbq_gsqry { get; set; }
		/// <summary>
		/// These names mix prefixes such as dk, dkxx, slt and sltqjxx with numbers. Nothing in this
		/// class groups, orders or validates them by those numbers, so each is read and written on
		/// its own.
		/// </summary>
		public string dk17_hjyesb { get; set; }
		public string slt17_dkxxkjjejjpefpyy { get; set; }
		public string slt7_dkxxqtdkpz { get; set; }
		public string slti_dkxxkzdkpz { get; set; }
		public string slta_dkxxkcshhytjdpz { get; set; }
		public string sltb_dkxxccgfajccsbhaqdkpz { get; set; }
		public string sltc_dkxxyktlpepbbxysldkpz { get; set; }
		public string sltxj_dkxxsjdk { get; set; }
		public string dk13_hjyesb { get; set; }
		public string dkxx13dkpzslhj { get; set; }
		public string sltqjxx13xxkjjejjpepfpy { get; set; }
		public string sltqjxx13xxncpgmjpgfpy { get; set; }
		public string sltqjxx13xxkphxxkdpz { get; set; }
		public string sltqjxx13xxkzdkpz { get; set; }
		public string sltqjxx13xxcshhytjdpz { get; set; }
		public string sltqjxx13xxgfjcsbhzhsqdkpz { get; set; }
		public string sltqjxx13xxhnklpepyylsdshedpz { get; set; }
		public string dkxx11dkpzslhj { get; set; }
		public string sltqjxx11sgbxehdk { get; set; }
		public string sltqjxx11zydkpz { get; set; }
		public string sltqjxx11cshhytjdpz { get; set; }
		public string sltqjxx11fjcsbhzhsqdkpz { get; set; }
		public string sltqjxx11hnklpepyylsdshedpz { get; set; }
		public string dkxx10dkpzslhj { get; set; }
		public string sltqjxx10kdpz { get; set; }
		public string sltqjxx10ncpgmdk { get; set; }
		public string sltqjxx10zydkpz { get; set; }
		public string sltqjxx10fjcsbhzhsqdkpz { get; set; }
		public string sltqjxx10hnklpepyylsdshedpz { get; set; }
		public string dkxx9dkpzslhj { get; set; }
		public string sltqjxx9ncpgmpgfpy { get; set; }
		public string sltqjxx9phxkdpz { get; set; }
		public string sltqjxx9syyhcpg { get; set; }
		public string sltqjxx6kdpz { get; set; }
		public string sltqjxx6zydkpz { get; set; }
		public string sltqjxx6fjcsbhzhsqdkpz { get; set; }
		public string sltqjxx6hnklpepyylsdshedpz { get; set; }
		public string dkxx5dkpzslhj { get; set; }
		public string sltqjxx5kdpz { get; set; }
		public string sltqjxx5zydkpz { get; set; }
		public string sltqjxx5fjcsbhzhsqdkpz { get; set; }
		public string sltqjxx5hnklpepyylsdshedpz { get; set; }
		public string dkxx3dkpzslhj { get; set; }
		public string sltqjxx3kdgjhqdkpz { get; set; }
		public string sltqjxx3fcc { get; set; }
		public string sltqjxx3jjcs { get; set; }
		public string sltqjxx3zydkpz { get; set; }
		public string sltqjxx3cshhytjdpz { get; set; }
		public string sltqjxx3fjcsbhzhsqdkpz { get; set; }
		/// <summary>
		/// dkxx7dkpzslhj is declared after the dkxx3 group rather than in numeric sequence. Since
		/// no property depends on another, declaration order does not affect any stored value.
		/// </summary>
		public string dkxx7dkpzslhj { get; set; }
		public string dk15_bqyykcdj { get; set; }
		public string dkxxyykcdj { get; set; }
		public string b_15_14_sbsj { get; set; }
		public string dkxx1slhjbqd { get; set; }
		public string dkxx2slhjbqd { get; set; }
		public string dkxx18bqsjthdk { get; set; }
		public string dkxx17dkpzhj { get; set; }
		public string bagzxxjxsed { get; set; }
		public string ekzkkxjbdk { get; set; }
		public string dkxx16zkzddkjsqj_xyqwhthdk { get; set; }
		public string dkxx16zkzddkjsqj_lxzsthdk { get; set; }
		public string dkxx16jzdddksj { get; set; }
		public string dkxx16jmyjcjygzcbdk { get; set; }
		public string dkxx14slhjbqd { get; set; }
		public string dkxx17hjje { get; set; }
		/// <summary>
		/// b_7_16 is the final property, and like every field in this block it starts out null.
		/// </summary>
		public string b_7_16 { get; set; }

		/// <summary>
		/// The parameterless constructor has an empty body, so a new instance has every settable
		/// property null and the Segment18 properties reading null. Values are filled in through
		/// the setters after construction.
		/// </summary>
		public AttMateriaTwoPostData()
		{
		}
	}
}
