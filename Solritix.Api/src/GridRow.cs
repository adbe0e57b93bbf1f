/*
 * Holds one row of values as plain strings, each exposed through a read-write property backed by
 * its own private field. No member validates, parses or converts anything, so dates, amounts and
 * ratios go in and come out exactly as text, and callers must do any formatting or checking
 * themselves. No order of calls is needed, and each property can be set or read on its own.
 */
namespace Solritix.Api
{
	/// <summary>
	/// Each setter stores the value exactly as given, with no trimming or checks, so assigning null
	/// or an empty string replaces any earlier value.
	/// </summary>
	public class GridRow
	{
		private string _taxpayerScopeCode;

		private string _modifiedUserCode;

		private string _modifiedDate;

		private string _entryUserCode;

		private string _entryDate;

		private string _businessVoucherUuid;

		private string _collectionCode;

		private string _remark;

		/// <summary>
		/// Ratio and amount are kept as text, not numbers, so an empty or unparsable value is
		/// stored unchanged and fails only where a caller tries to parse it.
		/// </summary>
		private string _itemRatio;

		private string _itemAmount;

		private string _itemType;

		private string _taxItemTypeCode;

		private string _observedDate;

		/// <summary>
		/// Period start and end are not compared with each other, so a start later than the end is
		/// accepted and stored as given.
		/// </summary>
		private string _periodEnd;

		private string _periodStart;

		private string _categoryCode;

		private string _projectCode;

		private string _registrationSerial;

		private string _lcslid;

		private string _approvalUuid;

		private string _itemUuid;

		public string ItemUuid
		{
			get
			{
				return _itemUuid;
			}
			set
			{
				_itemUuid = value;
			}
		}

		public string ApprovalUuid
		{
			get
			{
				return _approvalUuid;
			}
			set
			{
				_approvalUuid = value;
			}
		}

		/// <summary>
		/// The lower-case name is the public property name as it stands, so renaming it changes the
		/// member that every caller uses.
		/// </summary>
		public string lcslid
		{
			get
			{
				return _lcslid;
			}
			set
			{
				_lcslid = value;
			}
		}

		public string RegistrationSerial
		{
			get
			{
				return _registrationSerial;
			}
			set
			{
				_registrationSerial = value;
			}
		}

		public string ProjectCode
		{
			get
			{
				return _projectCode;
			}
			set
			{
				_projectCode = value;
			}
		}

		public string CategoryCode
		{
			get
			{
				return _categoryCode;
			}
			set
			{
				_categoryCode = value;
			}
		}

		public string PeriodStart
		{
			get
			{
				return _periodStart;
			}
			set
			{
				_periodStart = value;
			}
		}

		public string PeriodEnd
		{
			get
			{
				return _periodEnd;
			}
			set
			{
				_periodEnd = value;
			}
		}

		public string ObservedDate
		{
			get
			{
				return _observedDate;
			}
			set
			{
				_observedDate = value;
			}
		}

		public string TaxItemTypeCode
		{
			get
			{
				return _taxItemTypeCode;
			}
			set
			{
				_taxItemTypeCode = value;
			}
		}

		public string ItemType
		{
			get
			{
				return _itemType;
			}
			set
			{
				_itemType = value;
			}
		}

		public string ItemAmount
		{
			get
			{
				return _itemAmount;
			}
			set
			{
				_itemAmount = value;
			}
		}

		public string ItemRatio
		{
			get
			{
				return _itemRatio;
			}
			set
			{
				_itemRatio = value;
			}
		}

		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				_remark = value;
			}
		}

		public string CollectionCode
		{
			get
			{
				return _collectionCode;
			}
			set
			{
				_collectionCode = value;
			}
		}

		public string BusinessVoucherUuid
		{
			get
			{
				return _businessVoucherUuid;
			}
			set
			{
				_businessVoucherUuid = value;
			}
		}

		public string EntryDate
		{
			get
			{
				return _entryDate;
			}
			set
			{
				_entryDate = value;
			}
		}

		public string EntryUserCode
		{
			get
			{
				return _entryUserCode;
			}
			set
			{
				_entryUserCode = value;
			}
		}

		public string ModifiedDate
		{
			get
			{
				return _modifiedDate;
			}
			set
			{
				_modifiedDate = value;
			}
		}

		public string ModifiedUserCode
		{
			get
			{
				return _modifiedUserCode;
			}
			set
			{
				_modifiedUserCode = value;
			}
		}

		public string TaxpayerScopeCode
		{
			get
			{
				return _taxpayerScopeCode;
			}
			set
			{
				_taxpayerScopeCode = value;
			}
		}

		/// <summary>
		/// The constructor assigns nothing, so every property of a new row is null until it is set.
		/// </summary>
		public GridRow()
		{
		}
	}
}
