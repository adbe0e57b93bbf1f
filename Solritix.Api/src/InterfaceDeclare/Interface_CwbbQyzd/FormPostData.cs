/*
 * Holds the two amount columns of a balance-sheet filing as 136 independent string properties, 68
 * per column, which a caller fills one by one and later code reads back. The flow is plain: create
 * the instance with the empty constructor, assign the lines wanted, then pass the object to code
 * such as Json.NET that reads its public properties by name. No property reads or writes another,
 * and no static state is kept. Nothing checks totals or pairs, so an instance is only as
 * consistent as the values put into it. Every property carries the same HtmlTagName marker with
 * ElementTypeEnum.input, so only its name tells one line from another.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
 
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
	/// <summary>
	/// One balance-sheet filing, with every amount held as text. Section3ItemN and Section4ItemN
	/// share a line number N, which gives the two amount columns of each statement line. No
	/// property is parsed or range-checked here, so empty strings, signs and decimal formats reach
	/// the serialized output exactly as they were set.
	/// </summary>
	[DspIndex(1)]
	public class FormPostData : BaseModel
	{
		/// <summary>
		/// Every property starts as null because none has an initializer, and the constructor
		/// assigns none of them. Json.NET writes an unset property as null unless the serializer
		/// settings say otherwise, so callers must fill each line they want to send.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item1
		{
			get;
			set;
		}

		/// <summary>
		/// Each auto-property stores the string exactly as assigned and returns that same
		/// reference, with no trimming or normalising. For example, assigning " 12.0 " with its
		/// spaces, or "1,234.50" with a thousands separator, comes back unchanged and is written
		/// out as a JSON string, not a number.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item2
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item3
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item4
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item5
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item6A
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item6B
		{
			get;
			set;
		}

		/// <summary>
		/// No JsonProperty attribute renames anything in this class, so Json.NET uses each
		/// property's own name as its JSON key, here "Section3Item6". Renaming a property therefore
		/// changes the key that whoever reads the serialized output sees, even though no code in
		/// this class changes.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item6
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item7
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item8
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item9
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item10
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item11
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item12
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item13
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item14
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item15
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item16
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item17
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item18
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item19
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item20
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item21
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item22
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item23
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item24
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item25
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item26
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item27
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item28
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item29
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item30
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item31
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item32
		{
			get;
			set;
		}

		/// <summary>
		/// This is the second-column partner of Section3Item1. Nothing requires both members of a
		/// pair to be set: with Section3Item1 = "10" and this left unset, the first column holds
		/// "10" while this one is still null.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item1
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item2
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item3
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item4
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item5
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item6A
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item6B
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item6
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item7
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item8
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item9
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item10
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item11
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item12
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item13
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item14
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item15
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item16
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item17
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item18
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item19
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item20
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item21
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item22
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item23
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item24
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item25
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item26
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item27
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item28
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item29
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item30
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item31
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item32
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item33
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item34
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item35
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item36
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item37
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item38
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item39
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item40
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item41
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item42
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item43
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item44
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item45
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item46
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item47
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item48
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item49
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item50
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item51
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item52
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item53
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item54
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item55
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item56
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item57
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item58
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item59
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item60
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item61
		{
			get;
			set;
		}

		/// <summary>
		/// This group has the same shape as the line-6 group: 62A, 62B and 62 are three separate
		/// strings, and no arithmetic or comparison connects them here.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item62A
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item62B
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item62
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item63
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item64
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item33
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item34
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item35
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item36
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item37
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item38
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item39
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item40
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item41
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item42
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item43
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item44
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item45
		{
			get;
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item46
		{
			// From Section4Item46 onward, both accessors carry MethodImplOptions.NoInlining, which
			// stops the JIT from inlining them, so every get and set remains a real call. What
			// they store and return is the same as for the earlier accessors without the
			// attribute, and reading the properties by reflection works the same way.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item47
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item48
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item49
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item50
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item51
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item52
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item53
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Assigning null puts a line back in its starting state. Json.NET with default settings
		/// then writes it as null again, exactly as if it had never been set.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item54
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item55
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item56
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item57
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item58
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item59
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item60
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item61
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This is the second-column counterpart of Section3Item62A. The pair 62A and 62B is kept
		/// in the same order as the first column, ahead of the line-62 total.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item62A
		{
			// The getter hands back the stored string reference. Strings are immutable, so a
			// caller cannot change the stored amount through the value it reads; only the setter
			// can replace it.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item62B
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Like Section3Item62, this second-column line-62 value is stored independently of
		/// Section4Item62A and Section4Item62B, and is not derived from them.
		/// </summary>
		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item62
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item63
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item64
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			// The setter accepts any string, including null and the empty string, and the two stay
			// distinct. With default Json.NET settings, "" is written as "" while null is written
			// as null, so a receiver can tell a field left blank from one never assigned.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// The constructor sets nothing, so a new instance has every line as null until a caller
		/// assigns it. Json.NET uses this public parameterless constructor when it creates an
		/// instance from JSON, and then fills in only the properties that appear in the input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormPostData()
		{
		}
	}
}
