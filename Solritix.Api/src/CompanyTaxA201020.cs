/*
 * Models a grid of eleven sections with six string items each, exposed as 66 public properties
 * named SectionNItemM on a class deriving from BaseModel. Sections 1, 6 and 11 are get-only, while
 * sections 2 to 5 and 7 to 10 have both a getter and a setter. Every getter returns null and every
 * setter body is empty, so an assigned value is not kept and a later read still yields null. No
 * shown member reads another, so calls may come in any order and the properties share no state
 * with each other.
 */
namespace Solritix.Api
{
	[DspIndex(2)]
	public class CompanyTaxA201020 : BaseModel
	{
		/// <summary>
		/// Fields exist only for the eight settable rows. Sections 1, 6 and 11 have none.
		/// </summary>
		private string section2Item1;

		/// <summary>
		/// Like all 48 private fields, this one keeps the string default of null, since the class
		/// declares no constructor or initializer that assigns it.
		/// </summary>
		private string section2Item2;

		private string section2Item3;

		private string section2Item4;

		private string section2Item5;

		private string section2Item6;

		private string section3Item1;

		private string section3Item2;

		private string section3Item3;

		private string section3Item4;

		private string section3Item5;

		private string section3Item6;

		private string section4Item1;

		private string section4Item2;

		private string section4Item3;

		private string section4Item4;

		private string section4Item5;

		private string section4Item6;

		private string section5Item1;

		private string section5Item2;

		private string section5Item3;

		private string section5Item4;

		private string section5Item5;

		private string section5Item6;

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
		/// Section 1 is get-only, so code that assigns any of these six names fails to compile, and
		/// each read returns null.
		/// </summary>
		public string Section1Item1 => null;

		public string Section1Item2 => null;

		public string Section1Item3 => null;

		public string Section1Item4 => null;

		public string Section1Item5 => null;

		public string Section1Item6 => null;

		/// <summary>
		/// This is the first of the 48 settable properties. Its getter returns null whatever was
		/// assigned before: setting Section2Item1 to "5" and then reading it back yields null.
		/// </summary>
		public string Section2Item1
		{
			get
			{
				return null;
			}
			// The empty setter accepts any value, including null or an empty string, without
			// throwing and without storing it anywhere.
			set
			{
			}
		}

		public string Section2Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section2Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section2Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section2Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section2Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// Sections 3, 4 and 5 repeat the same pairing of a getter that returns null with a setter
		/// that discards its value.
		/// </summary>
		public string Section3Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section3Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section3Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section3Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section3Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section3Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section4Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section4Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section4Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section4Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section4Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section4Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section5Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section5Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section5Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section5Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section5Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section5Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// Section 6 breaks the run of settable sections. Like sections 1 and 11, it offers only
		/// getters that return null, so these names cannot be assigned.
		/// </summary>
		public string Section6Item1 => null;

		public string Section6Item2 => null;

		public string Section6Item3 => null;

		public string Section6Item4 => null;

		public string Section6Item5 => null;

		public string Section6Item6 => null;

		/// <summary>
		/// Sections 7 to 10 return to the settable pattern. As in sections 2 to 5, each setter
		/// keeps nothing, so each getter still returns null after any assignment.
		/// </summary>
		public string Section7Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section7Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section7Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section7Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section7Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section7Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section8Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section8Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section8Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section8Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section8Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section8Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section9Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section9Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section9Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section9Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section9Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section9Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// Section 10 holds the last six settable properties, which brings the settable total to 8
		/// sections times 6 items, or 48.
		/// </summary>
		public string Section10Item1
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section10Item2
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section10Item3
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section10Item4
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section10Item5
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Section10Item6
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// Section 11 closes the grid with six more get-only properties. That makes 18 read-only
		/// properties across sections 1, 6 and 11, and 66 properties in all.
		/// </summary>
		public string Section11Item1 => null;

		public string Section11Item2 => null;

		public string Section11Item3 => null;

		public string Section11Item4 => null;

		public string Section11Item5 => null;

		/// <summary>
		/// This is the final property, and like every other property in the class it yields null on
		/// each read.
		/// </summary>
		public string Section11Item6 => null;
	}
}
