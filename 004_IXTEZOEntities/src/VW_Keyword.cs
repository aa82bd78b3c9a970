/*
 * Maps each row of the VW_Keyword view onto a serializable object of fourteen columns for the
 * BlueCrystal.Data Entity base. The static Field objects in the nested class _ drive GetFields and
 * SetValues, and GetValues returns the backing fields in the same order, so the three lists must
 * change together. The object reports itself read-only, and Equals compares by reference only.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_Keyword : Entity
	{
		#region Fields

		protected Int32 _ID;
		public Int32 ID 
		{ 
			get { return _ID; }
			set { _ID = value; }
		}

		protected String _Title;
		public String Title 
		{ 
			get { return _Title; }
			set { _Title = value; }
		}

		protected Int32 _ColumnID;
		public Int32 ColumnID 
		{ 
			get { return _ColumnID; }
			set { _ColumnID = value; }
		}

		protected Int32 _Mode;
		public Int32 Mode 
		{ 
			get { return _Mode; }
			set { _Mode = value; }
		}

		protected String _ShortDesc;
		public String ShortDesc 
		{ 
			get { return _ShortDesc; }
			set { _ShortDesc = value; }
		}

		protected String _URL;
		public String URL 
		{ 
			get { return _URL; }
			set { _URL = value; }
		}

		protected Int32 _Len;
		public Int32 Len 
		{ 
			get { return _Len; }
			set { _Len = value; }
		}

		protected Int32 _OrderID;
		public Int32 OrderID 
		{ 
			get { return _OrderID; }
			set { _OrderID = value; }
		}

		protected Boolean _Enable;
		public Boolean Enable 
		{ 
			get { return _Enable; }
			set { _Enable = value; }
		}

		protected DateTime _InputTime;
		public DateTime InputTime 
		{ 
			get { return _InputTime; }
			set { _InputTime = value; }
		}

		protected String _ColumnName;
		public String ColumnName 
		{ 
			get { return _ColumnName; }
			set { _ColumnName = value; }
		}

		/// <summary>
		/// A plain Boolean here, unlike the nullable VW_Job.ColumnEnable: when the row holds null,
		/// the member is left as it was, which on a fresh object is false.
		/// </summary>
		protected Boolean _ColumnEnable;
		public Boolean ColumnEnable 
		{ 
			get { return _ColumnEnable; }
			set { _ColumnEnable = value; }
		}

		protected String _ReName;
		public String ReName 
		{ 
			get { return _ReName; }
			set { _ReName = value; }
		}

		protected String _SID;
		public String SID 
		{ 
			get { return _SID; }
			set { _SID = value; }
		}

		#endregion
		
		#region Abstract Methods
		
		/// <summary>
		/// Two placeholders wrap the view name; formatted with "[" and "]", it would read
		/// [VW_Keyword].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_Keyword{1}";
		} 

		public override bool GetReadOnly()
		{
			return true;
		} 

		/// <summary>
		/// Fourteen entries that match GetValues index by index; for example, index 6 is _.Len here
		/// and _Len there, so inserting a column in only one list shifts every later pairing.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
			_.ID,
			_.Title,
			_.ColumnID,
			_.Mode,
			_.ShortDesc,
			_.URL,
			_.Len,
			_.OrderID,
			_.Enable,
			_.InputTime,
			_.ColumnName,
			_.ColumnEnable,
			_.ReName,
			_.SID
			};
		}

		/// <summary>
		/// Builds a fresh array of boxed values on each call, so later property changes don't reach
		/// an array that was already returned.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] {
_ID,			_Title,			_ColumnID,			_Mode,			_ShortDesc,			_URL,			_Len,			_OrderID,			_Enable,			_InputTime,			_ColumnName,			_ColumnEnable,			_ReName,			_SID			};
		}

		/// <summary>
		/// Reads each column only after IsDBNull reports it non-null; a null leaves the member
		/// untouched, so an instance filled from a second row keeps the first row's value for any
		/// column that is null in the second.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.Mode.IsDBNull(reader)) _Mode = _.Mode.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.Len.IsDBNull(reader)) _Len = _.Len.GetInt32(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
			if (!_.ColumnEnable.IsDBNull(reader)) _ColumnEnable = _.ColumnEnable.GetBoolean(reader);
			if (!_.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
			if (!_.SID.IsDBNull(reader)) _SID = _.SID.GetString(reader);
		}

		#endregion
		
		#region System.Object Methods
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Equality is reference identity: null or a type not assignable to VW_Keyword returns
		/// false, and even two objects with the same ID differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (typeof(VW_Keyword).IsAssignableFrom(obj.GetType()) == false)
				return false;

			return ((object)this == obj);
		}
		#endregion
	
		#region Field Name Constants
		/// <summary>
		/// Shared, public, non-readonly Field objects, each built from the member name, the view
		/// name and the column name; reassigning one affects every instance.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_Keyword", "ID");
			public static Field Title = new Field("Title", "VW_Keyword", "Title");
			public static Field ColumnID = new Field("ColumnID", "VW_Keyword", "ColumnID");
			public static Field Mode = new Field("Mode", "VW_Keyword", "Mode");
			public static Field ShortDesc = new Field("ShortDesc", "VW_Keyword", "ShortDesc");
			public static Field URL = new Field("URL", "VW_Keyword", "URL");
			public static Field Len = new Field("Len", "VW_Keyword", "Len");
			public static Field OrderID = new Field("OrderID", "VW_Keyword", "OrderID");
			public static Field Enable = new Field("Enable", "VW_Keyword", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_Keyword", "InputTime");
			public static Field ColumnName = new Field("ColumnName", "VW_Keyword", "ColumnName");
			public static Field ColumnEnable = new Field("ColumnEnable", "VW_Keyword", "ColumnEnable");
			public static Field ReName = new Field("ReName", "VW_Keyword", "ReName");
			public static Field SID = new Field("SID", "VW_Keyword", "SID");
		}
		#endregion
	}
}
