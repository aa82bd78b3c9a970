/*
 * Maps one row of the tbSiteMapColumn table to an object, in the same shape as the other entities
 * here. Static Field descriptors in the nested class name the ten columns, and the protected
 * fields hold one row. GetFields and GetValues expose the columns and values to the Entity base
 * class in matching order, and SetValues fills the fields from an IDataReader. Property setters
 * report their Field through AddModified; the constructor and SetValues do not.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbSiteMapColumn:Entity
	{
		#region Private
		/// <summary>
		/// Backing fields. The properties route writes through AddModified, while SetValues writes
		/// here directly.
		/// </summary>
		protected int	_ID;
		protected int	_ParentID;
		protected string	_Title;
		protected string	_URL;
		protected string	_ShortDesc;
		protected string	_PhotoName;
		protected string	_PhotoPath;
		protected int	_OrderID;
		protected bool	_Enable;
		protected DateTime	_InputTime;
		#endregion

		#region Class
		#region _
		public class _
		{
			/// <summary>
			/// One descriptor per column, built from a name, the table name and the column name;
			/// All uses "*" as its column text.
			/// </summary>
			public static Field All = new Field("All", "tbSiteMapColumn", "*");
			public static Field ID = new Field("ID", "tbSiteMapColumn", "ID");
			public static Field ParentID = new Field("ParentID", "tbSiteMapColumn", "ParentID");
			public static Field Title = new Field("Title", "tbSiteMapColumn", "Title");
			public static Field URL = new Field("URL", "tbSiteMapColumn", "URL");
			public static Field ShortDesc = new Field("ShortDesc", "tbSiteMapColumn", "ShortDesc");
			public static Field PhotoName = new Field("PhotoName", "tbSiteMapColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbSiteMapColumn", "PhotoPath");
			public static Field OrderID = new Field("OrderID", "tbSiteMapColumn", "OrderID");
			public static Field Enable = new Field("Enable", "tbSiteMapColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "tbSiteMapColumn", "InputTime");
		}
		#endregion
		#endregion

		#region Construct
		/// <summary>
		/// Every string column starts as "" and _ID stays 0, so a fresh instance has no null
		/// strings. InputTime is the local time at construction.
		/// </summary>
		public tbSiteMapColumn()
		{
			_ParentID = 0;
			_Title = "";
			_URL = "";
			_ShortDesc = "";
			_PhotoName = "";
			_PhotoPath = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = DateTime.Now;
      
		}
		#endregion

		#region Public Properties
		
		public int ID
		{
			set
			{
				AddModified(_.ID);
				_ID = value;
			}
			get { return _ID; }
		}
		
		public int ParentID
		{
			set
			{
				// Reported before assignment, even when the value is unchanged.
				AddModified(_.ParentID);
				_ParentID = value;
			}
			get { return _ParentID; }
		}
		
		public string Title
		{
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
			get { return _Title; }
		}
		
		public string URL
		{
			set
			{
				AddModified(_.URL);
				_URL = value;
			}
			get { return _URL; }
		}
		
		public string ShortDesc
		{
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
			get { return _ShortDesc; }
		}
		
		public string PhotoName
		{
			set
			{
				AddModified(_.PhotoName);
				_PhotoName = value;
			}
			get { return _PhotoName; }
		}
		
		public string PhotoPath
		{
			set
			{
				AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
			get { return _PhotoPath; }
		}
		
		public int OrderID
		{
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
			get { return _OrderID; }
		}
		
		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
			get { return _Enable; }
		}
		
		public DateTime InputTime
		{
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
			get { return _InputTime; }
		}
		
		#endregion

		#region Implements Methods
		public override string GetTableName()
		{
			// Format text with placeholders {0} and {1} around the table name, to be filled by the
			// caller.
			return "{0}tbSiteMapColumn{1}";
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{_.ID};
		}

		public override Field[] GetFields()
		{
			// Index-aligned with GetValues: position 1 pairs ParentID with _ParentID, and position
			// 9 pairs InputTime with _InputTime. Keep both arrays and SetValues in step when
			// changing columns.
			return new Field[]{_.ID,_.ParentID,_.Title,_.URL,_.ShortDesc,_.PhotoName,_.PhotoPath,_.OrderID,_.Enable,_.InputTime};
		}

		public override object[] GetValues()
		{
			return new object[]{_ID,_ParentID,_Title,_URL,_ShortDesc,_PhotoName,_PhotoPath,_OrderID,_Enable,_InputTime};
		}

		public override void SetValues(IDataReader reader)
		{
			// A DBNull column leaves the field as it was; on a fresh instance a null ShortDesc
			// reads back as "" and a null ParentID as 0.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if(!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if(!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion

		#region Object Override Methods
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// Subclass instances also pass this check; any other type yields false.
			if (!typeof(tbSiteMapColumn).IsAssignableFrom(obj.GetType()))
				return false;

			#region Compare Properties

			// Only == between the two operands decides the result; no column values are compared.
			if (this == (tbSiteMapColumn)obj)
				return true;

			#endregion

			return false;
		}
		#endregion

	}
}
