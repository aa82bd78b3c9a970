/*
 * Maps a tbUserWealthLog row onto an Entity. Each property setter reports its column to
 * AddModified before storing the value. The nested _ class supplies the Field descriptors that
 * GetFields returns, in the same order in which GetValues returns the backing values. SetValues
 * loads a reader row into the fields and skips nulls. Equality is by reference only.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{	
	/// <summary>
	/// Strongly-typed entity for tbUserWealthLog
	/// </summary>
	[Serializable]
	public class tbUserWealthLog : Entity
    {		
		#region Attributes

		/// <summary>
		/// The constructor does not initialize this field, so it is 0 until assigned or loaded. It
		/// serves as the identity field and the single primary-key column.
		/// </summary>
		protected int _ID;	
		protected bool _Enable;	
		protected int _OrderID;	
		protected DateTime _InputTime;	
		protected string _Username;	
		protected int _Point;	
		protected int _UserWealthForm;	
		protected int _UserWealthTo;	
		protected int _ColumnID;	
		protected string _Remark;	
		#endregion
			
		#region Constructors

		/// <summary>
		/// OrderID starts at 1, and every other integer column except ID is explicitly 0. The order
		/// of these assignments has no effect, since each touches a different field.
		/// </summary>
		public tbUserWealthLog()
		{
			_Enable = false;
			_OrderID = 1;
			_InputTime = DateTime.Now;
			_Username = "";
			_UserWealthForm = 0;
			_UserWealthTo = 0;
			_ColumnID = 0;
			_Remark = "";
			_Point = 0;
		}
		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set
            {
				// There is no comparison with the old value, so every assignment reaches
				// AddModified.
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

		public string Username 
		{
			get { return _Username; }
			set
            {
				AddModified(_.Username);
				_Username = value;
			}
		}
		public int Point 
		{
			get { return _Point; }
			set
            {
				AddModified(_.Point);
				_Point = value;
			}
		}
		public int UserWealthForm 
		{
			get { return _UserWealthForm; }
			set
            {
				AddModified(_.UserWealthForm);
				_UserWealthForm = value;
			}
		}
		public int UserWealthTo 
		{
			get { return _UserWealthTo; }
			set
            {
				AddModified(_.UserWealthTo);
				_UserWealthTo = value;
			}
		}
		public int ColumnID 
		{
			get { return _ColumnID; }
			set
            {
				AddModified(_.ColumnID);
				_ColumnID = value;
			}
		}

		public string Remark 
		{
			get { return _Remark; }
			set
            {
				AddModified(_.Remark);
				_Remark = value;
			}
		}

		#endregion
			
		#region Methods
		
		/// <summary>
		/// The table name is wrapped in {0} and {1} format placeholders rather than returned as a
		/// finished name.
		/// </summary>
		public override string GetTableName()
	    {	
	        return "{0}tbUserWealthLog{1}";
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
		
		/// <summary>
		/// Lists ten columns, and position i must match position i of GetValues; for example, Point
		/// is index 5 in both.
		/// </summary>
		public override Field[] GetFields()
	    {
			return new Field[]{
				_.ID,
				_.Enable,
				_.OrderID,
				_.InputTime,
				_.Username,
				_.Point,
				_.UserWealthForm,
				_.UserWealthTo,
				_.ColumnID,
				_.Remark				};
		}
		
		public override object[] GetValues()
	    {
			return new object[]{
				_ID,
				_Enable,
				_OrderID,
				_InputTime,
				_Username,
				_Point,
				_UserWealthForm,
				_UserWealthTo,
				_ColumnID,
				_Remark				};
		}

		/// <summary>
		/// Assigns the backing fields directly, so loading never calls AddModified. On a fresh
		/// instance, a null Point or ColumnID keeps 0 and a null Remark keeps an empty string.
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
			if(!_.Username.IsDBNull(reader))
				_Username = _.Username.GetString(reader);
			if(!_.Point.IsDBNull(reader))
				_Point = _.Point.GetInt32(reader);
			if(!_.UserWealthForm.IsDBNull(reader))
				_UserWealthForm = _.UserWealthForm.GetInt32(reader);
			if(!_.UserWealthTo.IsDBNull(reader))
				_UserWealthTo = _.UserWealthTo.GetInt32(reader);
			if(!_.ColumnID.IsDBNull(reader))
				_ColumnID = _.ColumnID.GetInt32(reader);
			if(!_.Remark.IsDBNull(reader))
				_Remark = _.Remark.GetString(reader);
		}
		#endregion
		
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}
		
		/// <summary>
		/// Equal only to itself. The type check merely rejects non-tbUserWealthLog arguments before
		/// the reference comparison.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
				return false;

	        Type thisType = typeof(tbUserWealthLog);
	        if( !thisType.IsAssignableFrom(obj.GetType()) )
	            return false;
				
			if ((Object) this == obj) 
				return true;

			return false;		
		}

		#region _Class
		/// <summary>
		/// Static descriptors whose property, table and column names coincide. All maps to * and is
		/// not returned by GetFields.
		/// </summary>
		public class _{//field mappings beneath
		
			public static Field All = new Field("All", "tbUserWealthLog", "*");
			public static Field ID = new Field("ID", "tbUserWealthLog", "ID");
            public static Field Enable = new Field("Enable", "tbUserWealthLog", "Enable");
            public static Field OrderID = new Field("OrderID", "tbUserWealthLog", "OrderID");
            public static Field InputTime = new Field("InputTime", "tbUserWealthLog", "InputTime");
            public static Field Username = new Field("Username", "tbUserWealthLog", "Username");
            public static Field Point = new Field("Point", "tbUserWealthLog", "Point");
            public static Field UserWealthForm = new Field("UserWealthForm", "tbUserWealthLog", "UserWealthForm");
            public static Field UserWealthTo = new Field("UserWealthTo", "tbUserWealthLog", "UserWealthTo");
            public static Field ColumnID = new Field("ColumnID", "tbUserWealthLog", "ColumnID");
            public static Field Remark = new Field("Remark", "tbUserWealthLog", "Remark");
        } 
		#endregion 	  
	} 
} // END NameSpace
