using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Web;
using HtmlAgilityPack;

namespace Solritix.Api
{
	/// <summary>
	/// Every value is kept as a string and no member checks it, so a count or a checked flag
	/// arrives exactly as it was posted. A property left unset stays null, because nothing here
	/// gives it a default.
	/// </summary>
	[DspIndex(1)]
	public class AttMateriaTwoPostData : BaseModel
	{
		/// <summary>
		/// Most document rows use a Three, Four and Five suffix for one entry of the checklist.
		/// Keep a new row to the same pattern so its three fields stay grouped under one number.
		/// </summary>
		public string Segment7Three
		{
			get;
			// NoInlining stops the JIT from folding this setter into its callers. The setter
			// therefore stays a real method call on every property in this class.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment7Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment7Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment8Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment8Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment8Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment9Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment9Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment9Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment10Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment10Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment10Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment11Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment11Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment11Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment12Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment12Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment12Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment13Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment13Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment13Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This row has only a Five field, and it is declared between rows 13 and 14 rather than in
		/// numeric order. Adding Three or Four for it changes the set of posted names.
		/// </summary>
		public string Segment51Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment14Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment14Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment14Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment15Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment15Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment15Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment16Three
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment16Four
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment16Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Row 17 has only its Five field, so no Three or Four value is ever carried for it.
		/// </summary>
		public string Segment17Five
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This getter always returns null and the property has no setter. Nothing assigned through
		/// form binding or Json.NET can be stored here, and reading it never yields a posted value.
		/// </summary>
		public string Segment18Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Like Segment18Three, this always reads as null and cannot be assigned.
		/// </summary>
		public string Segment18Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Like the other row 18 fields, this always reads as null and cannot be assigned.
		/// </summary>
		public string Segment18Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Rows 21 to 31, together with 52, carry only a Three field. No Four or Five value exists
		/// for these documents.
		/// </summary>
		public string Segment21Three
		{
			// Here the getter is also marked NoInlining, unlike the rows above, so reads of this
			// property stay real calls too.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment22Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment23Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment24Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment25Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment26Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment27Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment28Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment29Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment30Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Row 52 is declared between rows 30 and 31 and follows their single-field shape.
		/// </summary>
		public string Segment52Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment31Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This row uses the Token prefix instead of Segment but keeps the same Three, Four and
		/// Five layout. Renaming it changes the member name that binding and serialization match
		/// against.
		/// </summary>
		public string Token32Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Token32Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Token32Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment33Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment33Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment33Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment34Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment34Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment34Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment35Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment35Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment35Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment36Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment36Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment36Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment37Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment37Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment37Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment38Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment38Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment38Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment39Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment39Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment39Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment40Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment40Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment40Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment41Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment41Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment41Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment47Three
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment47Four
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Segment47Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Row 50 has only a Five field, like rows 17 and 51.
		/// </summary>
		public string Segment50Five
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// The parameterless constructor lets Json.NET and form binders create an instance before
		/// assigning properties. Adding required constructor parameters would break that creation
		/// path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AttMateriaTwoPostData()
		{
		}
	}
}
