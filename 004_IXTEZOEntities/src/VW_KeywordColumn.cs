/*
 * Maps each row of the VW_KeywordColumn view onto a serializable object of nine columns for the
 * BlueCrystal.Data Entity base. GetFields and GetValues list the static Field objects of the
 * nested class _ and the backing fields in one shared order, and SetValues fills those fields from
 * an IDataReader. The object reports itself read-only and is equal only to itself.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_KeywordColumn : Entity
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

		protected Int32 _ParentID;
		public Int32 ParentID 
		{ 
			get { return _ParentID; }
			set { _ParentID = value; }
		}

		protected String _ShortDesc;
		public String ShortDesc 
		{ 
			get { return _ShortDesc; }
			set { _ShortDesc = value; }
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

		protected String _ReName;
		public String ReName 
		{ 
			get { return _ReName; }
			set { _ReName = value; }
		}

		/// <summary>
		/// The member, the property and the Field are all spelled sid in lower case, and the Field
		/// names a column spelled the same way.
		/// </summary>
		protected String _sid;
		public String sid 
		{ 
			get { return _sid; }
			set { _sid = value; }
		}

		#endregion
		
		#region Abstract Methods
		
		/// <summary>
		/// Formatted with "[" and "]", the name would read [VW_KeywordColumn].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_KeywordColumn{1}";
		} 

		public override bool GetReadOnly()
		{
			return true;
		} 

		/// <summary>
		/// Nine entries in the same order as GetValues, so ReName at index 7 pairs with _ReName; a
		/// column added to one list must be added at the same index in the other.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
			_.ID,
			_.Title,
			_.ParentID,
			_.ShortDesc,
			_.OrderID,
			_.Enable,
			_.InputTime,
			_.ReName,
			_.sid
			};
		}

		public override object[] GetValues()
		{
			return new object[] {
_ID,			_Title,			_ParentID,			_ShortDesc,			_OrderID,			_Enable,			_InputTime,			_ReName,			_sid			};
		}

		/// <summary>
		/// A null column skips its assignment, so on a fresh object ParentID stays 0 and InputTime
		/// stays DateTime.MinValue when the row holds null.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
			if (!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
		}

		#endregion
		
		#region System.Object Methods
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only for this very reference; matching column values don't count.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (typeof(VW_KeywordColumn).IsAssignableFrom(obj.GetType()) == false)
				return false;

			return ((object)this == obj);
		}
		#endregion
	
		#region Field Name Constants
		/// <summary>
		/// Static Field objects shared by every instance, each built from the member name, the view
		/// name and the column name.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_KeywordColumn", "ID");
			public static Field Title = new Field("Title", "VW_KeywordColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_KeywordColumn", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "VW_KeywordColumn", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "VW_KeywordColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_KeywordColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_KeywordColumn", "InputTime");
			public static Field ReName = new Field("ReName", "VW_KeywordColumn", "ReName");
			public static Field sid = new Field("sid", "VW_KeywordColumn", "sid");
		}
		#endregion
	}
}
