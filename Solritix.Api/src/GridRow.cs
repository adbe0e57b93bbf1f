using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Solritix.Api
{
	/// <summary>
	/// Holds one result row as plain strings with no parsing or validation, so amounts, ratios and
	/// dates arrive exactly as received, and any field left unset stays null.
	/// </summary>
	public class GridRow
	{
		/// <summary>
		/// Every backing field is hidden from the debugger, so inspect a row through its
		/// properties; each property reads and writes only its own field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _taxpayerScopeCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _modifiedUserCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _modifiedDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _entryUserCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _entryDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _businessVoucherUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _collectionCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _remark;

		/// <summary>
		/// The ratio is kept as text, so callers must parse it themselves and cannot assume a
		/// numeric range or format.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _itemRatio;

		/// <summary>
		/// The amount is kept as text as well; summing or comparing amounts needs an explicit
		/// conversion, and a null or empty value must be handled before that.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _itemAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _itemType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _taxItemTypeCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observedDate;

		/// <summary>
		/// The period bounds are separate strings, and nothing here checks that the start comes
		/// before the end or that either is present.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _periodEnd;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _periodStart;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _categoryCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _projectCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _registrationSerial;

		/// <summary>
		/// The lowercase property name is kept as it stands, since callers bind to this exact name.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lcslid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _approvalUuid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _itemUuid;

		public string ItemUuid
		{
			// NoInlining keeps each accessor a real method call, so it shows up as its own frame
			// in stack traces and can be intercepted.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _itemUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_itemUuid = value;
			}
		}

		public string ApprovalUuid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _approvalUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_approvalUuid = value;
			}
		}

		/// <summary>
		/// This property is named in lowercase, unlike the rest; renaming it would break any code
		/// or serializer that binds by the exact name.
		/// </summary>
		public string lcslid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _lcslid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_lcslid = value;
			}
		}

		public string RegistrationSerial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _registrationSerial;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_registrationSerial = value;
			}
		}

		public string ProjectCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _projectCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_projectCode = value;
			}
		}

		public string CategoryCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _categoryCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_categoryCode = value;
			}
		}

		public string PeriodStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _periodStart;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_periodStart = value;
			}
		}

		public string PeriodEnd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _periodEnd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_periodEnd = value;
			}
		}

		public string ObservedDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _observedDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_observedDate = value;
			}
		}

		public string TaxItemTypeCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _taxItemTypeCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_taxItemTypeCode = value;
			}
		}

		public string ItemType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _itemType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_itemType = value;
			}
		}

		public string ItemAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _itemAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_itemAmount = value;
			}
		}

		public string ItemRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _itemRatio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_itemRatio = value;
			}
		}

		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_remark = value;
			}
		}

		public string CollectionCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _collectionCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_collectionCode = value;
			}
		}

		public string BusinessVoucherUuid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _businessVoucherUuid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_businessVoucherUuid = value;
			}
		}

		/// <summary>
		/// Entry and modification dates are strings with no enforced format, so comparing them as
		/// text orders them correctly only if every source writes the same format.
		/// </summary>
		public string EntryDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entryDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entryDate = value;
			}
		}

		public string EntryUserCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entryUserCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entryUserCode = value;
			}
		}

		public string ModifiedDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _modifiedDate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_modifiedDate = value;
			}
		}

		public string ModifiedUserCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _modifiedUserCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_modifiedUserCode = value;
			}
		}

		public string TaxpayerScopeCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _taxpayerScopeCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_taxpayerScopeCode = value;
			}
		}

		/// <summary>
		/// A public parameterless constructor lets the row be created empty and filled one property
		/// at a time, as binders and serializers do.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GridRow()
		{
		}
	}
}
