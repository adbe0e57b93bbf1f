/*
 * Carries posted form values as plain strings, grouped by section number (6 to 13) and item
 * number, plus a list of row dictionaries and six more strings. Sections 6 to 10 and item 1 of
 * section 11 use explicit private fields; the rest of sections 11 to 13 use auto-properties. No
 * member declared here parses, checks or combines values; the class only holds them. In sections 6
 * to 12, items 4 and 6 have getters only, and in section 13 only item 1 has a setter.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
	/// <summary>
	/// Marked with DspIndex(4) and derived from BaseModel_YbnsrZzs; every member below is added on
	/// top of that base.
	/// </summary>
	[DspIndex(4)]
	public class AttMateriaFourPostData : BaseModel_YbnsrZzs
	{
		/// <summary>
		/// Backing fields: six per section for sections 6 to 10, plus item 1 of section 11. Each
		/// starts null and is reached only through its matching property.
		/// </summary>
		private string section6Item1;

		private string section6Item2;

		private string section6Item3;

		private string section6Item4;

		private string section6Item5;

		private string section6Item6;

		private string section7Item1;

		private string section7Item2;

		private string section7Item3;

		private string section7Item4;

		private string section7Item5;

		private string section7Item6;

		private string section8Item1;

		private string section8Item2;

		private string section8Item3;

		private string section8Item4;

		private string section8Item5;

		private string section8Item6;

		private string section9Item1;

		private string section9Item2;

		private string section9Item3;

		private string section9Item4;

		private string section9Item5;

		private string section9Item6;

		private string section10Item1;

		private string section10Item2;

		private string section10Item3;

		private string section10Item4;

		private string section10Item5;

		private string section10Item6;

		/// <summary>
		/// The only field-backed member of section 11; Section11Item2 onward rely on
		/// compiler-generated fields, so the explicit field list ends here.
		/// </summary>
		private string section11Item1;

		public string Section6Item1
		{
			get
			{
				return this.section6Item1;
			}
			set
			{
				this.section6Item1 = value;
			}
		}

		public string Section6Item2
		{
			get
			{
				return this.section6Item2;
			}
			set
			{
				this.section6Item2 = value;
			}
		}

		public string Section6Item3
		{
			get
			{
				return this.section6Item3;
			}
			set
			{
				this.section6Item3 = value;
			}
		}

		/// <summary>
		/// No setter, so code outside the class can only read this value; it comes solely from the
		/// private field section6Item4.
		/// </summary>
		public string Section6Item4
		{
			get
			{
				return this.section6Item4;
			}
		}

		public string Section6Item5
		{
			get
			{
				return this.section6Item5;
			}
			set
			{
				this.section6Item5 = value;
			}
		}

		/// <summary>
		/// Also read-only. Items 4 and 6 follow the same getter-only pattern in sections 7 to 10.
		/// </summary>
		public string Section6Item6
		{
			get
			{
				return this.section6Item6;
			}
		}

		public string Section7Item1
		{
			get
			{
				return this.section7Item1;
			}
			set
			{
				this.section7Item1 = value;
			}
		}

		public string Section7Item2
		{
			get
			{
				return this.section7Item2;
			}
			set
			{
				this.section7Item2 = value;
			}
		}

		public string Section7Item3
		{
			get
			{
				return this.section7Item3;
			}
			set
			{
				this.section7Item3 = value;
			}
		}

		public string Section7Item4
		{
			get
			{
				return this.section7Item4;
			}
		}

		public string Section7Item5
		{
			get
			{
				return this.section7Item5;
			}
			set
			{
				this.section7Item5 = value;
			}
		}

		public string Section7Item6
		{
			get
			{
				return this.section7Item6;
			}
		}

		public string Section8Item1
		{
			get
			{
				return this.section8Item1;
			}
			set
			{
				this.section8Item1 = value;
			}
		}

		public string Section8Item2
		{
			get
			{
				return this.section8Item2;
			}
			set
			{
				this.section8Item2 = value;
			}
		}

		public string Section8Item3
		{
			get
			{
				return this.section8Item3;
			}
			set
			{
				this.section8Item3 = value;
			}
		}

		public string Section8Item4
		{
			get
			{
				return this.section8Item4;
			}
		}

		public string Section8Item5
		{
			get
			{
				return this.section8Item5;
			}
			set
			{
				this.section8Item5 = value;
			}
		}

		public string Section8Item6
		{
			get
			{
				return this.section8Item6;
			}
		}

		public string Section9Item1
		{
			get
			{
				return this.section9Item1;
			}
			set
			{
				this.section9Item1 = value;
			}
		}

		public string Section9Item2
		{
			get
			{
				return this.section9Item2;
			}
			set
			{
				this.section9Item2 = value;
			}
		}

		public string Section9Item3
		{
			get
			{
				return this.section9Item3;
			}
			set
			{
				this.section9Item3 = value;
			}
		}

		public string Section9Item4
		{
			get
			{
				return this.section9Item4;
			}
		}

		public string Section9Item5
		{
			get
			{
				return this.section9Item5;
			}
			set
			{
				this.section9Item5 = value;
			}
		}

		public string Section9Item6
		{
			get
			{
				return this.section9Item6;
			}
		}

		public string Section10Item1
		{
			get
			{
				return this.section10Item1;
			}
			set
			{
				this.section10Item1 = value;
			}
		}

		public string Section10Item2
		{
			get
			{
				return this.section10Item2;
			}
			set
			{
				this.section10Item2 = value;
			}
		}

		public string Section10Item3
		{
			get
			{
				return this.section10Item3;
			}
			set
			{
				this.section10Item3 = value;
			}
		}

		public string Section10Item4
		{
			get
			{
				return this.section10Item4;
			}
		}

		public string Section10Item5
		{
			get
			{
				return this.section10Item5;
			}
			set
			{
				this.section10Item5 = value;
			}
		}

		public string Section10Item6
		{
			get
			{
				return this.section10Item6;
			}
		}

		public string Section11Item1
		{
			get
			{
				return this.section11Item1;
			}
			set
			{
				this.section11Item1 = value;
			}
		}

		/// <summary>
		/// From here on, members are auto-properties. They behave like the field-backed ones above,
		/// but their storage has no name in code.
		/// </summary>
		public string Section11Item2
		{
			get;
			set;
		}

		public string Section11Item3
		{
			get;
			set;
		}

		/// <summary>
		/// Item7 is declared between Item3 and Item4, so anything that walks members in declaration
		/// order sees items 1, 2, 3, 7, 4, 5, 6 rather than numeric order.
		/// </summary>
		public string Section11Item7
		{
			get;
			set;
		}

		/// <summary>
		/// A get-only auto-property can be assigned only in a constructor of this class. The
		/// constructor below is empty, so this value is null after construction.
		/// </summary>
		public string Section11Item4
		{
			get;
		}

		public string Section11Item5
		{
			get;
			set;
		}

		public string Section11Item6
		{
			get;
		}

		public string Section12Item1
		{
			get;
			set;
		}

		public string Section12Item2
		{
			get;
			set;
		}

		public string Section12Item3
		{
			get;
			set;
		}

		public string Section12Item7
		{
			get;
			set;
		}

		public string Section12Item4
		{
			get;
		}

		public string Section12Item5
		{
			get;
			set;
		}

		public string Section12Item6
		{
			get;
		}

		/// <summary>
		/// In section 13 only Item1 has a setter. Items 2 to 7 are get-only auto-properties and
		/// stay null for the same reason as Section11Item4.
		/// </summary>
		public string Section13Item1
		{
			get;
			set;
		}

		public string Section13Item2
		{
			get;
		}

		public string Section13Item3
		{
			get;
		}

		public string Section13Item7
		{
			get;
		}

		public string Section13Item4
		{
			get;
		}

		public string Section13Item5
		{
			get;
		}

		public string Section13Item6
		{
			get;
		}

		/// <summary>
		/// 附表四的保存字段：进项税额明细行及加计抵减情况
		/// </summary>
		public List<Dictionary<string, string>> jxsemxb_grid_lb { get; set; }
		/// <summary>
		/// ybse13 and the five xczsq_ strings have both get and set, so, unlike the getter-only
		/// items above, outside code can assign them.
		/// </summary>
		public string ybse13 { get; set; }
		public string xczsq_dkkjjxszejj { get; set; }
		public string xczsq_yybkjjxse { get; set; }
		public string xczsq_jyflxse { get; set; }
		public string xczsq_dkkjjejj { get; set; }
		public string xczsq_yybkjjse { get; set; }

		/// <summary>
		/// The empty constructor leaves every string and jxsemxb_grid_lb null. Code that reads the
		/// list must handle null before iterating its row dictionaries.
		/// </summary>
		public AttMateriaFourPostData()
		{
		}
	}
}
