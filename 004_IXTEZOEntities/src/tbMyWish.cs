/*
 * Maps one row of the tbMyWish table, which has ten columns, onto an Entity subclass. Writes take
 * two different routes. Values loaded through SetValues land directly in the protected fields,
 * while each property setter first hands its column's Field descriptor to AddModified. The nested
 * class _ supplies those descriptors. GetFields, GetValues and SetValues walk the columns in one
 * fixed order, from ID to InputTime.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Represents a tbMyWish entity.
	/// </summary>
	[Serializable]
	public class tbMyWish : Entity
	{
		#region Fields

		protected int _ID;

		protected int _UserID;

		protected int _ProductID;

		protected string _Title;

		protected string _PhotoPath;

		protected string _Url;

		protected string _Attr;

		protected int _Num;

		protected bool _Enable;

		protected DateTime _InputTime;

		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set 
			{ 
				// The descriptor is passed before the field changes. Assigning ID on a loaded
				// object reports the identity column like any other column.
				AddModified(_.ID);
				_ID = value; 
			}
		}

		public int UserID 
		{
			get { return _UserID; }
			set 
			{ 
				AddModified(_.UserID);
				_UserID = value; 
			}
		}

		public int ProductID 
		{
			get { return _ProductID; }
			set 
			{ 
				AddModified(_.ProductID);
				_ProductID = value; 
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

		public string PhotoPath 
		{
			get { return _PhotoPath; }
			set 
			{ 
				AddModified(_.PhotoPath);
				_PhotoPath = value; 
			}
		}

		public string Url 
		{
			get { return _Url; }
			set 
			{ 
				AddModified(_.Url);
				_Url = value; 
			}
		}

		public string Attr 
		{
			get { return _Attr; }
			set 
			{ 
				AddModified(_.Attr);
				_Attr = value; 
			}
		}

		public int Num 
		{
			get { return _Num; }
			set 
			{ 
				AddModified(_.Num);
				_Num = value; 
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
			// The table name sits between the format placeholders {0} and {1}. Whatever formats
			// this string decides what surrounds the name.
			return "{0}tbMyWish{1}";	
		}

		public override Field GetIdentityField()	
		{
			// ID is the identity field and also the only primary-key field below.
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()	
		{	
			return new Field[] {_.ID};	
		}

		public override Field[] GetFields()	
		{	
			return new Field[] {_.ID,_.UserID,_.ProductID,_.Title,_.PhotoPath,_.Url,_.Attr,_.Num,_.Enable,_.InputTime};	
		}

		public override object[] GetValues()	
		{	
			// Ten boxed values in the same order as the ten descriptors from GetFields. A string
			// field that is still null gives a null element.
			return new object[] {_ID,_UserID,_ProductID,_Title,_PhotoPath,_Url,_Attr,_Num,_Enable,_InputTime};	
		}

		public override void SetValues(IDataReader reader)	
		{
			// Each column is checked for DBNull first. For example, a NULL Num leaves _Num at its
			// previous value, which is 0 on a new instance. Because the fields are set directly,
			// no column is passed to AddModified during loading.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.UserID.IsDBNull(reader)) _UserID = _.UserID.GetInt32(reader);
			if (!_.ProductID.IsDBNull(reader)) _ProductID = _.ProductID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.Url.IsDBNull(reader)) _Url = _.Url.GetString(reader);
			if (!_.Attr.IsDBNull(reader)) _Attr = _.Attr.GetString(reader);
			if (!_.Num.IsDBNull(reader)) _Num = _.Num.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}

		public override int GetHashCode()
		{	
			return base.GetHashCode ();
		}	

		public override bool Equals(object obj)	
		{	
			if (obj == null) 
				return false;	

			// IsAssignableFrom also accepts subclasses of tbMyWish, but these still return true
			// only when they are this exact instance.
			if (!typeof (tbMyWish).IsAssignableFrom(obj.GetType()))	
				return false;	

			if (this == obj) 
				return true;	

			return false;
		}

		/// <summary>
		/// Defines an object that contains the names of the columns in the table named "tbMyWish".
		/// </summary>
		public class _
		{
			/// <summary>
			/// With "*" in the column position, All stands for the whole row rather than a single
			/// column.
			/// </summary>
			public static Field All = new Field("All", "tbMyWish", "*");

			public static Field ID = new Field("ID", "tbMyWish", "ID");

			public static Field UserID = new Field("UserID", "tbMyWish", "UserID");

			public static Field ProductID = new Field("ProductID", "tbMyWish", "ProductID");

			public static Field Title = new Field("Title", "tbMyWish", "Title");

			public static Field PhotoPath = new Field("PhotoPath", "tbMyWish", "PhotoPath");

			public static Field Url = new Field("Url", "tbMyWish", "Url");

			public static Field Attr = new Field("Attr", "tbMyWish", "Attr");

			public static Field Num = new Field("Num", "tbMyWish", "Num");

			public static Field Enable = new Field("Enable", "tbMyWish", "Enable");

			public static Field InputTime = new Field("InputTime", "tbMyWish", "InputTime");
		}

	}

}
