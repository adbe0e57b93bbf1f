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
			// NoInlining keeps each accessor as a separate call in the JIT output. It has no
			// effect on how Json.NET reads or writes the value.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item6A
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item6B
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item8
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item9
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item10
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item11
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item12
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item13
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item14
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item15
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item16
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item17
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item18
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item19
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item20
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item21
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item22
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item23
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item24
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item25
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item26
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item27
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item28
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item29
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item30
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item31
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item32
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item6A
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item6B
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item8
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item9
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item10
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item11
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item12
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item13
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item14
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item15
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item16
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item17
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item18
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item19
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item20
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item21
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item22
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item23
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item24
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item25
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item26
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item27
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item28
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item29
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item30
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item31
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item32
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item33
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item34
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item35
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item36
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item37
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item38
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item39
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item40
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item41
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item42
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item43
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item44
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item45
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item46
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item47
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item48
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item49
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item50
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item51
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item52
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item53
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item54
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item55
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item56
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item57
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item58
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item59
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item60
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item61
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item62A
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item62B
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item62
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item63
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section3Item64
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item33
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item34
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item35
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item36
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item37
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item38
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item39
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item40
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item41
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item42
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item43
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item44
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item45
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[HtmlTagName(ElementTypeEnum.input)]
		public string Section4Item46
		{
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
