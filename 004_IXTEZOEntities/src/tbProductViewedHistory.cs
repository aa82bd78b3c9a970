/*
 * Maps one row of tbProductViewedHistory onto an Entity. Each column has a backing field, a setter
 * that hands the column to AddModified before storing, and a static Field in the nested _ class.
 * GetFields and GetValues return parallel arrays in the same column order. SetValues loads a
 * reader row into the backing fields and leaves null columns at their current values. Equality
 * holds only for the same instance.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{	
	/// <summary>
	/// Strongly-typed entity for tbProductViewedHistory
	/// </summary>
	[Serializable]
	public class tbProductViewedHistory : Entity
    {		
		#region Attributes

		/// <summary>
		/// Left at 0 by the constructor. It is both the identity field and the only primary-key
		/// column.
		/// </summary>
		protected int _ID;	
		protected int _ProductID;	
		protected string _UserID;	
		protected int _Hits;	
		protected string _LastIP;	
		protected DateTime _LastTime;	
		protected bool _Enable;	
		protected int _OrderID;	
		protected DateTime _InputTime;	
		#endregion
			
		#region Constructors

		/// <summary>
		/// UserID is a string here, while ProductID and Hits are integers. Strings default to
		/// empty, and LastTime and InputTime default to the local time at construction.
		/// </summary>
		public tbProductViewedHistory()
		{
			_ProductID = 0;
			_UserID = "";
			_Hits = 0;
			_LastIP = "";
			_LastTime = DateTime.Now;
			_Enable = false;
			_OrderID = 0;
			_InputTime = DateTime.Now;
		}
		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set
            {
				// Every assignment passes the column to AddModified, with no comparison against
				// the current value.
				AddModified(_.ID);
				_ID = value;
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
		public string UserID 
		{
			get { return _UserID; }
			set
            {
				AddModified(_.UserID);
				_UserID = value;
			}
		}
		public int Hits 
		{
			get { return _Hits; }
			set
            {
				AddModified(_.Hits);
				_Hits = value;
			}
		}
		public string LastIP 
		{
			get { return _LastIP; }
			set
            {
				AddModified(_.LastIP);
				_LastIP = value;
			}
		}

		public DateTime LastTime 
		{
			get { return _LastTime; }
			set
            {
				AddModified(_.LastTime);
				_LastTime = value;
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

		#endregion
			
		#region Methods
		
		public override string GetTableName()
	    {	
	        // The name sits between {0} and {1} format placeholders rather than being a finished
	        // table name.
	        return "{0}tbProductViewedHistory{1}";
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
			// Lists nine columns in the same order as GetValues; for example, Hits is index 3 in
			// both arrays.
			return new Field[]{
				_.ID,
				_.ProductID,
				_.UserID,
				_.Hits,
				_.LastIP,
				_.LastTime,
				_.Enable,
				_.OrderID,
				_.InputTime				};
		}
		
		public override object[] GetValues()
	    {
			return new object[]{
				_ID,
				_ProductID,
				_UserID,
				_Hits,
				_LastIP,
				_LastTime,
				_Enable,
				_OrderID,
				_InputTime				};
		}

		/// <summary>
		/// Bypasses the setters, so nothing read here reaches AddModified. A DBNull column keeps
		/// its prior value; for example, a null LastIP stays an empty string on a new instance.
		/// </summary>
		public override void SetValues(IDataReader reader)
	    {
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.ProductID.IsDBNull(reader))
				_ProductID = _.ProductID.GetInt32(reader);
			if(!_.UserID.IsDBNull(reader))
				_UserID = _.UserID.GetString(reader);
			if(!_.Hits.IsDBNull(reader))
				_Hits = _.Hits.GetInt32(reader);
			if(!_.LastIP.IsDBNull(reader))
				_LastIP = _.LastIP.GetString(reader);
			if(!_.LastTime.IsDBNull(reader))
				_LastTime = _.LastTime.GetDateTime(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion
		
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}
		
		/// <summary>
		/// True only for the very same reference; another instance with the same ID is unequal.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
				return false;

	        Type thisType = typeof(tbProductViewedHistory);
	        if( !thisType.IsAssignableFrom(obj.GetType()) )
	            return false;
				
			if ((Object) this == obj) 
				return true;

			return false;		
		}

		#region _Class
		/// <summary>
		/// Each descriptor pairs the property name with the table and column names. All maps to *
		/// and is excluded from GetFields.
		/// </summary>
		public class _{//field mappings beneath
		
			public static Field All = new Field("All", "tbProductViewedHistory", "*");
			public static Field ID = new Field("ID", "tbProductViewedHistory", "ID");
            public static Field ProductID = new Field("ProductID", "tbProductViewedHistory", "ProductID");
            public static Field UserID = new Field("UserID", "tbProductViewedHistory", "UserID");
            public static Field Hits = new Field("Hits", "tbProductViewedHistory", "Hits");
            public static Field LastIP = new Field("LastIP", "tbProductViewedHistory", "LastIP");
            public static Field LastTime = new Field("LastTime", "tbProductViewedHistory", "LastTime");
            public static Field Enable = new Field("Enable", "tbProductViewedHistory", "Enable");
            public static Field OrderID = new Field("OrderID", "tbProductViewedHistory", "OrderID");
            public static Field InputTime = new Field("InputTime", "tbProductViewedHistory", "InputTime");
        } 
		#endregion 	  
	} 
} // END NameSpace
