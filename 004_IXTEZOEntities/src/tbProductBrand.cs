/*
 * Maps one row of the tbProductBrand table, which has nine columns, onto an Entity subclass.
 * Property setters store a value and report the affected column's descriptor to AddModified.
 * SetValues fills the fields from an IDataReader without any such report. The descriptors are
 * static fields of the nested class _ and are reused by GetFields, GetPrimaryKeyFields,
 * GetIdentityField and SetValues, so every method refers to the same descriptor objects.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Represents a tbProductBrand entity.
	/// </summary>
	[Serializable]
	public class tbProductBrand : Entity
	{
		#region Fields

		protected int _ID;

		protected string _KeyName;

		protected string _Title;

		protected string _PhotoName;

		protected string _PhotoPath;

		protected string _ShortDesc;

		protected int _OrderID;

		protected bool _Enable;

		protected DateTime _InputTime;

		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set 
			{ 
				AddModified(_.ID);
				_ID = value; 
			}
		}

		public string KeyName 
		{
			get { return _KeyName; }
			set 
			{ 
				// KeyName is handled like every other column here; this class enforces no
				// uniqueness and no format on it.
				AddModified(_.KeyName);
				_KeyName = value; 
			}
		}

		public string Title 
		{
			get { return _Title; }
			set 
			{ 
				AddModified(_.Title);
				_Title = value; 
			}
		}

		public string PhotoName 
		{
			get { return _PhotoName; }
			set 
			{ 
				AddModified(_.PhotoName);
				_PhotoName = value; 
			}
		}

		public string PhotoPath 
		{
			get { return _PhotoPath; }
			set 
			{ 
				AddModified(_.PhotoPath);
				_PhotoPath = value; 
			}
		}

		public string ShortDesc 
		{
			get { return _ShortDesc; }
			set 
			{ 
				AddModified(_.ShortDesc);
				_ShortDesc = value; 
			}
		}

		public int OrderID 
		{
			get { return _OrderID; }
			set 
			{ 
				AddModified(_.OrderID);
				_OrderID = value; 
			}
		}

		public bool Enable 
		{
			get { return _Enable; }
			set 
			{ 
				AddModified(_.Enable);
				_Enable = value; 
			}
		}

		public DateTime InputTime 
		{
			get { return _InputTime; }
			set 
			{ 
				AddModified(_.InputTime);
				_InputTime = value; 
			}
		}

		#endregion

		public override string GetTableName()	
		{	
			// {0} and {1} are format placeholders, and the table name itself is only the middle
			// part of the string.
			return "{0}tbProductBrand{1}";	
		}

		public override Field GetIdentityField()	
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()	
		{	
			// A one-element array, so ID alone makes up the primary key.
			return new Field[] {_.ID};	
		}

		public override Field[] GetFields()	
		{	
			return new Field[] {_.ID,_.KeyName,_.Title,_.PhotoName,_.PhotoPath,_.ShortDesc,_.OrderID,_.Enable,_.InputTime};	
		}

		public override object[] GetValues()	
		{	
			// Positions match GetFields: index 3 is _PhotoName, index 4 is _PhotoPath, and so on
			// up to _InputTime at index 8.
			return new object[] {_ID,_KeyName,_Title,_PhotoName,_PhotoPath,_ShortDesc,_OrderID,_Enable,_InputTime};	
		}

		public override void SetValues(IDataReader reader)	
		{
			// Each descriptor is checked against the reader for DBNull before it is read. On a new
			// object, a NULL OrderID keeps 0 and a NULL Enable keeps false.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.KeyName.IsDBNull(reader)) _KeyName = _.KeyName.GetString(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}

		public override int GetHashCode()
		{	
			return base.GetHashCode ();
		}	

		public override bool Equals(object obj)	
		{	
			// Null and objects of unrelated types are rejected before the reference check.
			if (obj == null) 
				return false;	

			if (!typeof (tbProductBrand).IsAssignableFrom(obj.GetType()))	
				return false;	

			if (this == obj) 
				return true;	

			return false;
		}

		/// <summary>
		/// Defines an object that contains the names of the columns in the table named "tbProductBrand".
		/// </summary>
		public class _
		{
			/// <summary>
			/// All holds "*" where the other descriptors hold a column name.
			/// </summary>
			public static Field All = new Field("All", "tbProductBrand", "*");

			public static Field ID = new Field("ID", "tbProductBrand", "ID");

			public static Field KeyName = new Field("KeyName", "tbProductBrand", "KeyName");

			public static Field Title = new Field("Title", "tbProductBrand", "Title");

			public static Field PhotoName = new Field("PhotoName", "tbProductBrand", "PhotoName");

			public static Field PhotoPath = new Field("PhotoPath", "tbProductBrand", "PhotoPath");

			public static Field ShortDesc = new Field("ShortDesc", "tbProductBrand", "ShortDesc");

			public static Field OrderID = new Field("OrderID", "tbProductBrand", "OrderID");

			public static Field Enable = new Field("Enable", "tbProductBrand", "Enable");

			public static Field InputTime = new Field("InputTime", "tbProductBrand", "InputTime");
		}

	}

}
