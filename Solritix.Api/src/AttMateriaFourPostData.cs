using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Solritix.Api
{
	/// <summary>
	/// Marks this model as the fourth page of the form; sections six to thirteen of that page live
	/// here, one string per cell.
	/// </summary>
	[DspIndex(4)]
	public class AttMateriaFourPostData : BaseModel_YbnsrZzs
	{
		/// <summary>
		/// Each backing field is hidden from the debugger view, so inspect the public property
		/// instead when debugging.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section6Item1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section6Item2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section6Item3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section6Item4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section6Item5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section6Item6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section7Item1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section7Item2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section7Item3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section7Item4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section7Item5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section7Item6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section8Item1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section8Item2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section8Item3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section8Item4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section8Item5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section8Item6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section9Item1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section9Item2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section9Item3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section9Item4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section9Item5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section9Item6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section10Item1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section10Item2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section10Item3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section10Item4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section10Item5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section10Item6;

		/// <summary>
		/// This is the last explicit backing field. From Section11Item2 onward the cells use
		/// auto-properties, whose storage is generated.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string section11Item1;

		/// <summary>
		/// Settable cells (items 1, 2, 3 and 5 of each section) are the ones a user can fill in.
		/// Items 4 and 6 expose only a getter.
		/// </summary>
		public string Section6Item1
		{
			// NoInlining is applied to every accessor and to the constructor. Keep it on any
			// accessor added here so they all behave alike.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section6Item1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section6Item1 = value;
			}
		}

		public string Section6Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section6Item2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section6Item2 = value;
			}
		}

		public string Section6Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section6Item3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section6Item3 = value;
			}
		}

		/// <summary>
		/// This cell has no setter, so its field can change only from inside this class. Nothing in
		/// the class assigns it, so it stays null.
		/// </summary>
		public string Section6Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section6Item4;
			}
		}

		public string Section6Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section6Item5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section6Item5 = value;
			}
		}

		/// <summary>
		/// This cell is read-only like item 4. It too is never assigned within the class.
		/// </summary>
		public string Section6Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section6Item6;
			}
		}

		public string Section7Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section7Item1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section7Item1 = value;
			}
		}

		public string Section7Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section7Item2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section7Item2 = value;
			}
		}

		public string Section7Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section7Item3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section7Item3 = value;
			}
		}

		public string Section7Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section7Item4;
			}
		}

		public string Section7Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section7Item5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section7Item5 = value;
			}
		}

		public string Section7Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section7Item6;
			}
		}

		public string Section8Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section8Item1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section8Item1 = value;
			}
		}

		public string Section8Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section8Item2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section8Item2 = value;
			}
		}

		public string Section8Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section8Item3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section8Item3 = value;
			}
		}

		public string Section8Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section8Item4;
			}
		}

		public string Section8Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section8Item5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section8Item5 = value;
			}
		}

		public string Section8Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section8Item6;
			}
		}

		public string Section9Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section9Item1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section9Item1 = value;
			}
		}

		public string Section9Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section9Item2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section9Item2 = value;
			}
		}

		public string Section9Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section9Item3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section9Item3 = value;
			}
		}

		public string Section9Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section9Item4;
			}
		}

		public string Section9Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section9Item5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section9Item5 = value;
			}
		}

		public string Section9Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section9Item6;
			}
		}

		public string Section10Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section10Item1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section10Item1 = value;
			}
		}

		public string Section10Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section10Item2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section10Item2 = value;
			}
		}

		public string Section10Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section10Item3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section10Item3 = value;
			}
		}

		public string Section10Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section10Item4;
			}
		}

		public string Section10Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section10Item5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section10Item5 = value;
			}
		}

		public string Section10Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section10Item6;
			}
		}

		public string Section11Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.section11Item1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.section11Item1 = value;
			}
		}

		/// <summary>
		/// These auto-properties start as null, as do the fields above. Nothing in the constructor
		/// sets defaults, so callers must expect null for any cell left untouched.
		/// </summary>
		public string Section11Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Section11Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Sections eleven and twelve have a seventh item, declared between items 3 and 4. It is
		/// settable, like items 1 to 3.
		/// </summary>
		public string Section11Item7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// A get-only auto-property can be assigned only in the constructor. The constructor is
		/// empty, so this cell always reads null.
		/// </summary>
		public string Section11Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section11Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This cell is read-only with no assignment, so it always reads null.
		/// </summary>
		public string Section11Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section12Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Section12Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Section12Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Section12Item7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This cell is read-only with no assignment, so it always reads null.
		/// </summary>
		public string Section12Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section12Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This cell is read-only with no assignment, so it always reads null.
		/// </summary>
		public string Section12Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// In section thirteen only item 1 can be set. Items 2 to 7 expose a getter alone and, with
		/// the empty constructor, always read null.
		/// </summary>
		public string Section13Item1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Section13Item2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section13Item3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section13Item7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section13Item4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section13Item5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string Section13Item6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// 附表四的保存字段：进项税额明细行及加计抵减情况
		/// </summary>
		public List<Dictionary<string, string>> jxsemxb_grid_lb { get; set; }
		public string ybse13 { get; set; }
		public string xczsq_dkkjjxszejj { get; set; }
		public string xczsq_yybkjjxse { get; set; }
		public string xczsq_jyflxse { get; set; }
		public string xczsq_dkkjjejj { get; set; }
		public string xczsq_yybkjjse { get; set; }

		/// <summary>
		/// The constructor leaves every cell null. Any value a read-only cell should show would
		/// have to be assigned here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AttMateriaFourPostData()
		{
		}
	}
}
