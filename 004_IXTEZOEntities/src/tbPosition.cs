using System;
using System.Data;
using BlueCrystal.Data;
using System.Text;

namespace IXTEZO.Entities
{
	/// <summary>
	///Table mapping class tbPosition
	///Table Name:tbPosition
	///</summary>
	[Serializable]
	public class tbPosition:Entity
	{
		public class _
		{
			public _(){}
			/// <summary>
			/// Mapping For All
			/// </summary>
			public static Field All = new Field("All", "tbPosition", "*");
			/// <summary>
			/// Mapping For ID
			/// </summary>
			public static Field ID = new Field("ID", "tbPosition", "ID");
			/// <summary>
			/// Mapping For Title
			/// </summary>
			public static Field Title = new Field("Title", "tbPosition", "Title");
			/// <summary>
			/// Mapping For ShortDesc
			/// </summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbPosition", "ShortDesc");
			/// <summary>
			/// Mapping For OrderID
			/// </summary>
			public static Field OrderID = new Field("OrderID", "tbPosition", "OrderID");
			/// <summary>
			/// Mapping For Enable
			/// </summary>
			public static Field Enable = new Field("Enable", "tbPosition", "Enable");
			/// <summary>
			/// Mapping For InputTime
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbPosition", "InputTime");
		}

		#region insert Fields
		//Fields
		protected int _ID;
		protected string _Title;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion
	
		/// <summary>
		/// ID stays 0 until read or assigned; InputTime defaults to construction time.
		/// </summary>
		public tbPosition()
		{
			_Title="";
			_ShortDesc="";
			_OrderID=0;
			_Enable=false;
			_InputTime=DateTime.Now;
		}

		#region Properties
		/// <summary>
		/// Setters mark the field modified before storing; SetValues bypasses them and marks
		/// nothing.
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
		public string Title
		{
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
			get{ return _Title;} 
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
			// The data layer fills {0} and {1} around the bare table name.
			return "{0}tbPosition{1}";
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
			// Order must line up with GetValues; a new column needs both arrays, SetValues and a
			// nested field entry.
			return new Field[]
			{
				_.ID,
				_.Title,
				_.ShortDesc,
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
				_ShortDesc ,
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
			// NULL columns are skipped, leaving the prior value (constructor defaults on a fresh
			// object).
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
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
            // Kept as the base hash because Equals compares references only.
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
			if (!typeof(tbPosition).IsAssignableFrom(obj.GetType()))
			{
				return false; 
			}
			// Only the same instance counts as equal; matching ID values do not.
			if((object)this==obj)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
