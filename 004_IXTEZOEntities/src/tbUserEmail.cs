/*
 * Maps one row of the tbUserEmail table to an object with user, address, domain, status and time
 * columns, on the BlueCrystal.Data Entity base. Property setters report their column's Field to
 * AddModified before storing the value, while the constructor and SetValues assign the protected
 * fields directly. GetFields and GetValues expose the 18 columns in matching order, and ID serves
 * as both identity and sole primary key. SetValues copies a row from an open IDataReader into the
 * fields, and it leaves a column's current value in place when the column is NULL.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbUserEmail
	/// </summary>
	[System.Serializable]
	public class tbUserEmail : Entity
	{
		/// <summary>
		/// String columns start empty and ColumnID starts at 1 rather than 0. ParentID, UserID and
		/// ID get no value here, so they stay at the int default 0. Both flags start false.
		/// </summary>
		public tbUserEmail()
		{
			_UserName = "";
			
			
			_ColumnID = 1;
			
			_UserEmail = "";
			
			_UserIP = "";
			
			_DomainName = "";
			
			_ESN = "";
			
			_EUN = "";
			
			_EKN = "";
			
			// DisOrderTime gets a fixed DateTime instead of the clock, so a new object's value is
			// the same on every run and does not depend on when it was built.
			_DisOrderTime = new DateTime(1900,1,1,0,0,0);
			
			_DisOrderReason = "";
			
			_isClose = false;
			
			_isActive = false;
			
			// ActiveTime takes the construction time even though isActive starts false, so a time
			// being present does not show that activation happened.
			_ActiveTime = DateTime.Now;
			
			_Enable = false;
			
			_InputTime = DateTime.Now;
			
		}
	
		#region Attributes
		
		protected int _ID;
		
		protected int _ColumnID;
		
		protected int _ParentID;
		
		protected int _UserID;
		
		protected string _UserName;
		
		protected string _UserEmail;
		
		protected string _UserIP;
		
		protected string _DomainName;
		
		protected string _ESN;
		
		protected string _EUN;
		
		protected string _EKN;
		
		protected DateTime _DisOrderTime;
		
		protected string _DisOrderReason;
		
		protected bool _isClose;
		
		protected bool _isActive;
		
		protected DateTime _ActiveTime;
		
		protected bool _Enable;
		
		protected DateTime _InputTime;
		
		
		#endregion
		
	
		#region Public properties
		
		public int ID
		{
			get { return _ID; }
			// Each setter calls AddModified before it assigns, on every set, whether or not the
			// value changes.
			set { AddModified( _.ID );  _ID = value; }
		}
		
		public int ColumnID
		{
			get { return _ColumnID; }
			set { AddModified( _.ColumnID );  _ColumnID = value; }
		}
		
		public int ParentID
		{
			get { return _ParentID; }
			set { AddModified( _.ParentID );  _ParentID = value; }
		}
		
		public int UserID
		{
			get { return _UserID; }
			set { AddModified( _.UserID );  _UserID = value; }
		}
		
		public string UserName
		{
			get { return _UserName; }
			set { AddModified( _.UserName );  _UserName = value; }
		}
		
		public string UserEmail
		{
			get { return _UserEmail; }
			set { AddModified( _.UserEmail );  _UserEmail = value; }
		}
		
		public string UserIP
		{
			get { return _UserIP; }
			set { AddModified( _.UserIP );  _UserIP = value; }
		}
		
		public string DomainName
		{
			get { return _DomainName; }
			set { AddModified( _.DomainName );  _DomainName = value; }
		}
		
		public string ESN
		{
			get { return _ESN; }
			set { AddModified( _.ESN );  _ESN = value; }
		}
		
		public string EUN
		{
			get { return _EUN; }
			set { AddModified( _.EUN );  _EUN = value; }
		}
		
		public string EKN
		{
			get { return _EKN; }
			set { AddModified( _.EKN );  _EKN = value; }
		}
		
		public DateTime DisOrderTime
		{
			get { return _DisOrderTime; }
			set { AddModified( _.DisOrderTime );  _DisOrderTime = value; }
		}
		
		public string DisOrderReason
		{
			get { return _DisOrderReason; }
			set { AddModified( _.DisOrderReason );  _DisOrderReason = value; }
		}
		
		public bool isClose
		{
			get { return _isClose; }
			set { AddModified( _.isClose );  _isClose = value; }
		}
		
		public bool isActive
		{
			get { return _isActive; }
			set { AddModified( _.isActive );  _isActive = value; }
		}
		
		public DateTime ActiveTime
		{
			get { return _ActiveTime; }
			set { AddModified( _.ActiveTime );  _ActiveTime = value; }
		}
		
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified( _.Enable );  _Enable = value; }
		}
		
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified( _.InputTime );  _InputTime = value; }
		}
		
		#endregion
		
	
		#region Base methods
		
		public override string GetTableName()
		{
			// The table name sits between placeholders {0} and {1}, so it must be formatted;
			// formatting with "[" and "]" gives [tbUserEmail].
			return "{0}tbUserEmail{1}";
		}
		
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.ID
			};
		}
		
		/// <summary>
		/// The 18 descriptors follow the same order as the values in GetValues, so UserEmail sits
		/// at index 5 in both; a new column must take the same index in each list.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
				_.ID,
				
				_.ColumnID,
				
				_.ParentID,
				
				_.UserID,
				
				_.UserName,
				
				_.UserEmail,
				
				_.UserIP,
				
				_.DomainName,
				
				_.ESN,
				
				_.EUN,
				
				_.EKN,
				
				_.DisOrderTime,
				
				_.DisOrderReason,
				
				_.isClose,
				
				_.isActive,
				
				_.ActiveTime,
				
				_.Enable,
				
				_.InputTime
				
			};
		}
		
		public override object[] GetValues()
		{
			// Value-type fields are boxed into the array, so the ints, bools and DateTimes there
			// are copies taken at call time.
			return new object[] {
				_ID,
				
				_ColumnID,
				
				_ParentID,
				
				_UserID,
				
				_UserName,
				
				_UserEmail,
				
				_UserIP,
				
				_DomainName,
				
				_ESN,
				
				_EUN,
				
				_EKN,
				
				_DisOrderTime,
				
				_DisOrderReason,
				
				_isClose,
				
				_isActive,
				
				_ActiveTime,
				
				_Enable,
				
				_InputTime
				
			};
		}
		
		/// <summary>
		/// A column that is DBNull is skipped. A NULL ColumnID keeps 1, a NULL DisOrderTime keeps
		/// the fixed constructor value, and a NULL ParentID keeps 0. None of these writes goes
		/// through AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
		
			if( ! _.ID.IsDBNull(reader) )
				_ID = _.ID.GetInt32(reader);
			
			if( ! _.ColumnID.IsDBNull(reader) )
				_ColumnID = _.ColumnID.GetInt32(reader);
			
			if( ! _.ParentID.IsDBNull(reader) )
				_ParentID = _.ParentID.GetInt32(reader);
			
			if( ! _.UserID.IsDBNull(reader) )
				_UserID = _.UserID.GetInt32(reader);
			
			if( ! _.UserName.IsDBNull(reader) )
				_UserName = _.UserName.GetString(reader);
			
			if( ! _.UserEmail.IsDBNull(reader) )
				_UserEmail = _.UserEmail.GetString(reader);
			
			if( ! _.UserIP.IsDBNull(reader) )
				_UserIP = _.UserIP.GetString(reader);
			
			if( ! _.DomainName.IsDBNull(reader) )
				_DomainName = _.DomainName.GetString(reader);
			
			if( ! _.ESN.IsDBNull(reader) )
				_ESN = _.ESN.GetString(reader);
			
			if( ! _.EUN.IsDBNull(reader) )
				_EUN = _.EUN.GetString(reader);
			
			if( ! _.EKN.IsDBNull(reader) )
				_EKN = _.EKN.GetString(reader);
			
			if( ! _.DisOrderTime.IsDBNull(reader) )
				_DisOrderTime = _.DisOrderTime.GetDateTime(reader);
			
			if( ! _.DisOrderReason.IsDBNull(reader) )
				_DisOrderReason = _.DisOrderReason.GetString(reader);
			
			if( ! _.isClose.IsDBNull(reader) )
				_isClose = _.isClose.GetBoolean(reader);
			
			if( ! _.isActive.IsDBNull(reader) )
				_isActive = _.isActive.GetBoolean(reader);
			
			if( ! _.ActiveTime.IsDBNull(reader) )
				_ActiveTime = _.ActiveTime.GetDateTime(reader);
			
			if( ! _.Enable.IsDBNull(reader) )
				_Enable = _.Enable.GetBoolean(reader);
			
			if( ! _.InputTime.IsDBNull(reader) )
				_InputTime = _.InputTime.GetDateTime(reader);
			
		}
		
		#endregion
		
		#region object Overrides
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Only the same instance compares equal; another tbUserEmail with identical column values,
		/// including ID, returns false after passing the type check.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj==null) return false;
			if (! typeof(tbUserEmail).IsAssignableFrom(obj.GetType())) return false;

			if ( (Object)this == obj ) { return true; }

			return false;
		}
		#endregion
	
		#region class _
		/// <summary>
		/// Each Field pairs a property name with the table tbUserEmail and a column, while All
		/// passes "*" for its column. The properties, GetFields and SetValues all share these
		/// static instances.
		/// </summary>
		public class _
		{
		
			public static Field All = new Field("All","tbUserEmail","*");
			
			public static Field ID = new Field("ID","tbUserEmail","ID");
			
			public static Field ColumnID = new Field("ColumnID","tbUserEmail","ColumnID");
			
			public static Field ParentID = new Field("ParentID","tbUserEmail","ParentID");
			
			public static Field UserID = new Field("UserID","tbUserEmail","UserID");
			
			public static Field UserName = new Field("UserName","tbUserEmail","UserName");
			
			public static Field UserEmail = new Field("UserEmail","tbUserEmail","UserEmail");
			
			public static Field UserIP = new Field("UserIP","tbUserEmail","UserIP");
			
			public static Field DomainName = new Field("DomainName","tbUserEmail","DomainName");
			
			public static Field ESN = new Field("ESN","tbUserEmail","ESN");
			
			public static Field EUN = new Field("EUN","tbUserEmail","EUN");
			
			public static Field EKN = new Field("EKN","tbUserEmail","EKN");
			
			public static Field DisOrderTime = new Field("DisOrderTime","tbUserEmail","DisOrderTime");
			
			public static Field DisOrderReason = new Field("DisOrderReason","tbUserEmail","DisOrderReason");
			
			public static Field isClose = new Field("isClose","tbUserEmail","isClose");
			
			public static Field isActive = new Field("isActive","tbUserEmail","isActive");
			
			public static Field ActiveTime = new Field("ActiveTime","tbUserEmail","ActiveTime");
			
			public static Field Enable = new Field("Enable","tbUserEmail","Enable");
			
			public static Field InputTime = new Field("InputTime","tbUserEmail","InputTime");
		}
		#endregion
	
	}
	
}
