using System;
using System.Data;
using BlueCrystal.Data;
using System.Text;

namespace IXTEZO.Entities
{
	/// <summary>
	///Table mapping class tbPermission
	///Table Name:tbPermission
	///</summary>
	[Serializable]
	public class tbPermission:Entity
	{
		/// <summary>
		/// Static column descriptors for this table; the data layer builds queries from these, so
		/// each third argument must match the real column name.
		/// </summary>
		public class _
		{
			public _(){}
			/// <summary>
			/// Mapping For All
			/// </summary>
			public static Field All = new Field("All", "tbPermission", "*");
			/// <summary>
			/// Mapping For ID
			/// </summary>
			public static Field ID = new Field("ID", "tbPermission", "ID");
			/// <summary>
			/// Mapping For ParentID
			/// </summary>
			public static Field ParentID = new Field("ParentID", "tbPermission", "ParentID");
			/// <summary>
			/// Mapping For Title
			/// </summary>
			public static Field Title = new Field("Title", "tbPermission", "Title");
			/// <summary>
			/// Mapping For shortDesc
			/// </summary>
			public static Field shortDesc = new Field("shortDesc", "tbPermission", "shortDesc");
			/// <summary>
			/// Mapping For Enable
			/// </summary>
			public static Field Enable = new Field("Enable", "tbPermission", "Enable");
			/// <summary>
			/// Mapping For InputTime
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbPermission", "InputTime");
		}

		#region insert Fields
		//Fields
		protected int _ID;
		protected int _ParentID;
		protected string _Title;
		protected string _shortDesc;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion
	
		/// <summary>
		/// ID is left at 0 until a row is read or the identity is assigned; InputTime defaults to
		/// construction time, not insert time.
		/// </summary>
		public tbPermission()
		{
			_ParentID=0;
			_Title="";
			_shortDesc="";
			_Enable=false;
			_InputTime=DateTime.Now;
		}
	
		#region Properties
		/// <summary>
		/// Every setter records its field via AddModified before storing, so only fields assigned
		/// through properties count as changed; SetValues writes the backing fields directly and
		/// marks nothing.
		/// </summary>
		public int ID
		{
			set
			{
				AddModified(_.ID);
				_ID = value;
			}
			get{ return _ID;} 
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
		public string Title
		{
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
			get{ return _Title;} 
		}
		public string shortDesc
		{
			set
			{
				AddModified(_.shortDesc);
				_shortDesc = value;
			}
			get{ return _shortDesc;} 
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
			// The {0} and {1} placeholders are filled in by the data layer around the bare table
			// name.
			return "{0}tbPermission{1}";
		}
		#endregion

         
		#region GetIdentityField
		/// <summary>
		/// Get IdentityField Field
		/// </summary>
		public override Field GetIdentityField() 
		{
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
			// This order must match GetValues position for position; adding a column means adding
			// it to both arrays, to SetValues and to the nested field list.
			return new Field[]
			{
				_.ID,
				_.ParentID,
				_.Title,
				_.shortDesc,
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
				_ParentID ,
				_Title ,
				_shortDesc ,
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
			// A NULL column leaves the field at its current value, so a fresh object keeps the
			// constructor defaults (empty strings, 0, false, now).
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.ParentID.IsDBNull(reader))
			{
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.shortDesc.IsDBNull(reader))
			{
				_shortDesc = _.shortDesc.GetString(reader);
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
            // Equality is by reference only (see Equals), so the base hash is kept consistent with
            // it; two objects for the same ID are not equal.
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
			// A derived type passes this check, but only the same instance returns true.
			if (!typeof(tbPermission).IsAssignableFrom(obj.GetType()))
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
