/*
 * Maps one row of tbCommentColumn onto an Entity subclass in the same way as tbBugReport. It has a
 * protected field per column and a nested class _ of static Field objects, shared by the setters,
 * SetValues, GetFields and GetValues. ID is the identity field and the only primary key. Setters
 * pass their Field to AddModified before storing, while the constructor and SetValues write the
 * fields directly.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbCommentColumn:Entity
	{
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ObjTableName;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		public class _ 
		{
			public static Field All = new Field("All","tbCommentColumn","*");
			public static Field ID = new Field("ID","tbCommentColumn","ID");
			public static Field Title = new Field("Title","tbCommentColumn","Title");
			public static Field ParentID = new Field("ParentID","tbCommentColumn","ParentID");
			public static Field ObjTableName = new Field("ObjTableName","tbCommentColumn","ObjTableName");
			public static Field ShortDesc = new Field("ShortDesc","tbCommentColumn","ShortDesc");
			public static Field OrderID = new Field("OrderID","tbCommentColumn","OrderID");
			public static Field Enable = new Field("Enable","tbCommentColumn","Enable");
			public static Field InputTime = new Field("InputTime","tbCommentColumn","InputTime");
		}
		/// <summary>
		/// Unlike tbBugReport, Enable defaults to false here. ParentID and OrderID start at 0, the
		/// strings at "", and InputTime at the local time of construction. None of these
		/// assignments goes through AddModified.
		/// </summary>
		public tbCommentColumn():base()
		{
			_Title="";
			_ParentID=0;
			_ObjTableName="";
			_ShortDesc="";
			_OrderID=0;
			_Enable=false;
			_InputTime=DateTime.Now;
		}
		 public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// As in every setter of this class, the Field is recorded before the value is
				// stored, whether or not the value changed.
				AddModified(_.ID);
				_ID = value;
			}
		}
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
		}
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				AddModified(_.ParentID);
				_ParentID = value;
			}
		}
		public string ObjTableName
		{
			get
			{
				return _ObjTableName;
			}
			set
			{
				AddModified(_.ObjTableName);
				_ObjTableName = value;
			}
		}
		public string ShortDesc
		{
			get
			{
				return _ShortDesc;
			}
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		public int OrderID
		{
			get
			{
				return _OrderID;
			}
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		public bool Enable
		{
			get
			{
				return _Enable;
			}
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		public DateTime InputTime
		{
			get
			{
				return _InputTime;
			}
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		/// <summary>
		/// The same placeholder pattern applies: string.Format with "[" and "]" gives
		/// "[tbCommentColumn]".
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbCommentColumn{1}";
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}
		/// <summary>
		/// These eight columns must stay in the same order as GetValues. For example, index 2 is
		/// ParentID and index 5 is OrderID in both arrays.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.Title,
				_.ParentID,
				_.ObjTableName,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime};
		}

		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_ParentID,
				_ObjTableName,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime};
		}

		/// <summary>
		/// A DBNull ParentID or OrderID keeps its prior value, which is 0 on a fresh instance, so a
		/// null column and a stored 0 read back the same.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if(!_.Title.IsDBNull(reader)) { _Title = _.Title.GetString(reader); }
			if(!_.ParentID.IsDBNull(reader)) { _ParentID = _.ParentID.GetInt32(reader); }
			if(!_.ObjTableName.IsDBNull(reader)) { _ObjTableName = _.ObjTableName.GetString(reader); }
			if(!_.ShortDesc.IsDBNull(reader)) { _ShortDesc = _.ShortDesc.GetString(reader); }
			if(!_.OrderID.IsDBNull(reader)) { _OrderID = _.OrderID.GetInt32(reader); }
			if(!_.Enable.IsDBNull(reader)) { _Enable = _.Enable.GetBoolean(reader); }
			if(!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
		}
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Only the reference comparison this == obj can yield true. Column values are never
		/// compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if (!typeof(tbCommentColumn).IsAssignableFrom(obj.GetType())) return false;
			if (this == obj) return true;
			return false;
		}
	}
}
