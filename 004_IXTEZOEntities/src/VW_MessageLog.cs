/*
 * Maps each row of the VW_MessageLog view onto a serializable object of seven columns for the
 * BlueCrystal.Data Entity base, through the static Field objects of the nested class _. SetValues
 * fills the backing fields from an IDataReader, GetValues returns them boxed in GetFields order,
 * and Equals compares by reference only.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_MessageLog : Entity
	{
		#region Fields

		protected Int32 _ID;
		public Int32 ID 
		{ 
			get { return _ID; }
			set { _ID = value; }
		}

		protected Int32 _UserID;
		public Int32 UserID 
		{ 
			get { return _UserID; }
			set { _UserID = value; }
		}

		protected String _Title;
		public String Title 
		{ 
			get { return _Title; }
			set { _Title = value; }
		}

		/// <summary>
		/// NumOk and NumErr are plain Int32 members, so a row with null in either leaves 0 on a
		/// fresh object, which can't be told apart from a real 0.
		/// </summary>
		protected Int32 _NumOk;
		public Int32 NumOk 
		{ 
			get { return _NumOk; }
			set { _NumOk = value; }
		}

		protected Int32 _NumErr;
		public Int32 NumErr 
		{ 
			get { return _NumErr; }
			set { _NumErr = value; }
		}

		protected DateTime _InputTime;
		public DateTime InputTime 
		{ 
			get { return _InputTime; }
			set { _InputTime = value; }
		}

		protected String _UserName;
		public String UserName 
		{ 
			get { return _UserName; }
			set { _UserName = value; }
		}

		#endregion
		
		#region Abstract Methods
		
		public override string GetTableName()
		{
			return "{0}VW_MessageLog{1}";
		} 

		public override bool GetReadOnly()
		{
			return true;
		} 

		/// <summary>
		/// Seven entries that match GetValues index by index; for example, index 6 is UserName in
		/// both.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
			_.ID,
			_.UserID,
			_.Title,
			_.NumOk,
			_.NumErr,
			_.InputTime,
			_.UserName
			};
		}

		public override object[] GetValues()
		{
			return new object[] {
_ID,			_UserID,			_Title,			_NumOk,			_NumErr,			_InputTime,			_UserName			};
		}

		/// <summary>
		/// Each column is assigned only when IsDBNull reports it non-null; otherwise the member
		/// keeps whatever it held.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.UserID.IsDBNull(reader)) _UserID = _.UserID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.NumOk.IsDBNull(reader)) _NumOk = _.NumOk.GetInt32(reader);
			if (!_.NumErr.IsDBNull(reader)) _NumErr = _.NumErr.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.UserName.IsDBNull(reader)) _UserName = _.UserName.GetString(reader);
		}

		#endregion
		
		#region System.Object Methods
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Two log entries with the same ID are unequal unless they are the same reference.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (typeof(VW_MessageLog).IsAssignableFrom(obj.GetType()) == false)
				return false;

			return ((object)this == obj);
		}
		#endregion
	
		#region Field Name Constants
		/// <summary>
		/// Public static Field objects shared by all instances, each built from the member name,
		/// the view name and the column name.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_MessageLog", "ID");
			public static Field UserID = new Field("UserID", "VW_MessageLog", "UserID");
			public static Field Title = new Field("Title", "VW_MessageLog", "Title");
			public static Field NumOk = new Field("NumOk", "VW_MessageLog", "NumOk");
			public static Field NumErr = new Field("NumErr", "VW_MessageLog", "NumErr");
			public static Field InputTime = new Field("InputTime", "VW_MessageLog", "InputTime");
			public static Field UserName = new Field("UserName", "VW_MessageLog", "UserName");
		}
		#endregion
	}
}
