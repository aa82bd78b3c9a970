/*
 * Maps a six-column tbUserWealthColumn row onto an Entity. Setters hand each column to AddModified
 * before storing, and the nested _ class holds one static Field per column. GetFields, GetValues
 * and SetValues all walk the columns in the same order, from ID through ShortDesc. Equality is by
 * reference.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{	
	/// <summary>
	/// Strongly-typed entity for tbUserWealthColumn
	/// </summary>
	[Serializable]
	public class tbUserWealthColumn : Entity
    {		
		#region Attributes

		protected int _ID;	
		protected bool _Enable;	
		protected int _OrderID;	
		protected DateTime _InputTime;	
		protected string _Title;	
		protected string _ShortDesc;	
		#endregion
			
		#region Constructors

		/// <summary>
		/// Unlike the invite and view-history entities, OrderID defaults to 1 here. ID is left at
		/// 0, and the strings start empty rather than null.
		/// </summary>
		public tbUserWealthColumn()
		{
			_Enable = false;
			_OrderID = 1;
			_InputTime = DateTime.Now;
			_Title = "";
			_ShortDesc = "";
		}
		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set
            {
				// Assigning an unchanged value still reaches AddModified, because the setter does
				// no comparison.
				AddModified(_.ID);
				_ID = value;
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
		public int OrderID 
		{
			get { return _OrderID; }
			set
            {
				AddModified(_.OrderID);
				_OrderID = value;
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

		public string Title 
		{
			get { return _Title; }
			set
            {
				AddModified(_.Title);
				_Title = value;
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

		#endregion
			
		#region Methods
		
		/// <summary>
		/// Returns the name between {0} and {1} format placeholders, not a finished table name.
		/// </summary>
		public override string GetTableName()
	    {	
	        return "{0}tbUserWealthColumn{1}";
        }
        

		public override Field GetIdentityField()
	    {
            return _.ID;
        }
        

		public override Field[] GetPrimaryKeyFields()
	    {
			return new Field[]{
				_.ID				};
		}
		
		public override Field[] GetFields()
	    {
			return new Field[]{
				_.ID,
				_.Enable,
				_.OrderID,
				_.InputTime,
				_.Title,
				_.ShortDesc				};
		}
		
		/// <summary>
		/// Returns the boxed backing fields in GetFields order. Index 2 is _OrderID, matching
		/// _.OrderID, so both lists must change together.
		/// </summary>
		public override object[] GetValues()
	    {
			return new object[]{
				_ID,
				_Enable,
				_OrderID,
				_InputTime,
				_Title,
				_ShortDesc				};
		}

		/// <summary>
		/// Reads straight into the backing fields without calling AddModified. A null Title or
		/// ShortDesc leaves the empty-string default in place.
		/// </summary>
		public override void SetValues(IDataReader reader)
	    {
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if(!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if(!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
		}
		#endregion
		
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}
		
		/// <summary>
		/// Only the same object compares equal; matching IDs are not enough.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
				return false;

	        Type thisType = typeof(tbUserWealthColumn);
	        if( !thisType.IsAssignableFrom(obj.GetType()) )
	            return false;
				
			if ((Object) this == obj) 
				return true;

			return false;		
		}

		#region _Class
		/// <summary>
		/// One shared Field per column, plus All, which uses * as its column name.
		/// </summary>
		public class _{//field mappings beneath
		
			public static Field All = new Field("All", "tbUserWealthColumn", "*");
			public static Field ID = new Field("ID", "tbUserWealthColumn", "ID");
            public static Field Enable = new Field("Enable", "tbUserWealthColumn", "Enable");
            public static Field OrderID = new Field("OrderID", "tbUserWealthColumn", "OrderID");
            public static Field InputTime = new Field("InputTime", "tbUserWealthColumn", "InputTime");
            public static Field Title = new Field("Title", "tbUserWealthColumn", "Title");
            public static Field ShortDesc = new Field("ShortDesc", "tbUserWealthColumn", "ShortDesc");
        } 
		#endregion 	  
	} 
} // END NameSpace
