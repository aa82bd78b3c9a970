/*
 * Maps one row of the tbProductAttributeValue table to an object for the BlueCrystal.Data Entity
 * base class. The nested class _ holds a static Field descriptor for each column, and each
 * property setter reports its Field through AddModified before storing the value, so the base can
 * tell which columns were changed. GetFields and GetValues return parallel arrays, where position
 * i in one matches position i in the other. SetValues fills the backing fields from the current
 * row of an IDataReader. Equality is by reference only.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using System.Text;

namespace IXTEZO.Entities
{
	/// <summary>
	///Table mapping class tbProductAttributeValue
	///Table Name:tbProductAttributeValue
	///</summary>
	[Serializable]
	public class tbProductAttributeValue:Entity
	{
		/// <summary>
		/// Each Field is built from a property name, the table name and a column name; All uses "*"
		/// as its column, which is why it is left out of GetFields.
		/// </summary>
		public class _
		{
			public _(){}
			/// <summary>
			/// Mapping For All
			/// </summary>
			public static Field All = new Field("All", "tbProductAttributeValue", "*");
			/// <summary>
			/// Mapping For ID
			/// </summary>
			public static Field ID = new Field("ID", "tbProductAttributeValue", "ID");
			/// <summary>
			/// Mapping For Title
			/// </summary>
			public static Field Title = new Field("Title", "tbProductAttributeValue", "Title");
			/// <summary>
			/// Mapping For ParentID
			/// </summary>
			public static Field ParentID = new Field("ParentID", "tbProductAttributeValue", "ParentID");
			/// <summary>
			/// Mapping For ShortDesc
			/// </summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbProductAttributeValue", "ShortDesc");
			/// <summary>
			/// Mapping For SmallPhotoPath
			/// </summary>
			public static Field SmallPhotoPath = new Field("SmallPhotoPath", "tbProductAttributeValue", "SmallPhotoPath");
			/// <summary>
			/// Mapping For SmallPhotoName
			/// </summary>
			public static Field SmallPhotoName = new Field("SmallPhotoName", "tbProductAttributeValue", "SmallPhotoName");
			/// <summary>
			/// Mapping For OrderID
			/// </summary>
			public static Field OrderID = new Field("OrderID", "tbProductAttributeValue", "OrderID");
			/// <summary>
			/// Mapping For Enable
			/// </summary>
			public static Field Enable = new Field("Enable", "tbProductAttributeValue", "Enable");
			/// <summary>
			/// Mapping For InputTime
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbProductAttributeValue", "InputTime");
		}

		#region insert Fields
		//Fields
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		/// <summary>
		/// Unlike the other string fields, _SmallPhotoPath and _SmallPhotoName are not set in the
		/// constructor. They stay null until they are assigned or read from a non-null column.
		/// </summary>
		protected string _SmallPhotoPath;
		protected string _SmallPhotoName;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion
	
		public tbProductAttributeValue()
		{
			_Title="";
			_ParentID=0;
			_ShortDesc="";
			_OrderID=0;
			_Enable=false;
			// The default is the local time at construction, so a new object carries its creation
			// moment until InputTime is set or loaded.
			_InputTime=DateTime.Now;
		}

		#region Properties
		public int ID
		{
			set
			{
				// The column is marked before the assignment and without comparing values. Setting
				// ID to the value it already holds still marks it as modified.
				AddModified(_.ID);
				_ID = value;
			}
			get{ return _ID;} 
		}
		public string Title
		{
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
			get{ return _Title;} 
		}
		public int ParentID
		{
			set
			{
				AddModified(_.ParentID);
				_ParentID = value;
			}
			get{ return _ParentID;} 
		}
		public string ShortDesc
		{
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
			get{ return _ShortDesc;} 
		}
		public string SmallPhotoPath
		{
			set
			{
				AddModified(_.SmallPhotoPath);
				_SmallPhotoPath = value;
			}
			get{ return _SmallPhotoPath;} 
		}
		public string SmallPhotoName
		{
			set
			{
				AddModified(_.SmallPhotoName);
				_SmallPhotoName = value;
			}
			get{ return _SmallPhotoName;} 
		}
		public int OrderID
		{
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
			get{ return _OrderID;} 
		}
		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
			get{ return _Enable;} 
		}
		public DateTime InputTime
		{
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
			get{ return _InputTime;} 
		}
		#endregion
	
		#region GetTableName
		/// <summary>
		/// get TableName
		/// </summary>
		public override string GetTableName()
		{
			// The name comes back with the {0} and {1} placeholders around it; this method does
			// not fill them in.
			return "{0}tbProductAttributeValue{1}";
		}
		#endregion

         
		#region GetIdentityField
		/// <summary>
		/// Get IdentityField Field
		/// </summary>
		public override Field GetIdentityField() 
		{
			// ID is both the identity field and, in GetPrimaryKeyFields, the only primary key
			// field.
			return _.ID;
		}
		#endregion

		#region GetPrimaryKeyFields
		/// <summary>
		/// Get PrimaryKey Fields
		/// </summary>
		public override Field[] GetPrimaryKeyFields() 
		{
			return new Field[]{
				_.ID
			};
		}
		#endregion
    
        #region GetFields
		/// <summary>
		/// Get all Fields
		/// </summary>
		public override Field[] GetFields() 
		{
			// This order must match GetValues entry for entry, nine in each. For example, index 2
			// is ParentID in both arrays, so reordering one array without the other pairs values
			// with the wrong columns.
			return new Field[]
			{
				_.ID,
				_.Title,
				_.ParentID,
				_.ShortDesc,
				_.SmallPhotoPath,
				_.SmallPhotoName,
				_.OrderID,
				_.Enable,
				_.InputTime
			};
		}
		#endregion
    
		#region GetValues
		/// <summary>
		/// Get many Field's value
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] { 
				_ID ,
				_Title ,
				_ParentID ,
				_ShortDesc ,
				_SmallPhotoPath ,
				_SmallPhotoName ,
				_OrderID ,
				_Enable ,
				_InputTime 
			};
		}
		#endregion
        
		#region SetValues
		/// <summary>
		/// set Values' value to current object
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Each column is read only when it is not DB null. On a null column the field keeps
			// its earlier value: the constructor default (for example "" for Title, 0 for OrderID,
			// null for the photo fields) or a value set before. The backing fields are assigned
			// directly, so loaded values do not go through AddModified.
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.ParentID.IsDBNull(reader))
			{
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.SmallPhotoPath.IsDBNull(reader))
			{
				_SmallPhotoPath = _.SmallPhotoPath.GetString(reader);
			}
			if (!_.SmallPhotoName.IsDBNull(reader))
			{
				_SmallPhotoName = _.SmallPhotoName.GetString(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}
		#endregion
	
	
		#region GetHashCode
		/// <summary>
		/// override HashCode Method
		/// </summary>
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}
		#endregion

		#region Equals
		/// <summary>
		/// default equals
		/// </summary>
		/// <param name="obj">obj</param>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// IsAssignableFrom lets instances of subclasses through this check. Only the same
			// instance reaches true below, so two objects with equal ID and equal values still
			// compare unequal.
			if (!typeof(tbProductAttributeValue).IsAssignableFrom(obj.GetType()))
			{
				return false; 
			}
			if((object)this==obj)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
