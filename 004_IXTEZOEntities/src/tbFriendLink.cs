/*
 * Maps one row of the tbFriendLink table onto an object through the BlueCrystal Entity base class.
 * Each public property setter passes its column Field to AddModified before storing the value. The
 * nested _ class holds one static Field per column, and GetFields, SetValues and the identity and
 * key methods all reuse those Fields. GetFields and GetValues return parallel arrays in the same
 * 18-column order, and SetValues fills the backing fields from an IDataReader. The constructor
 * gives every column except ID a non-null default, so a column that reads as DBNull keeps that
 * default.
 */
using System;
using System.Text;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;


namespace IXTEZO.Entities
{
	[Serializable()]
	public class tbFriendLink:Entity
	{
		/// <summary>
		/// Strings start as empty rather than null, booleans as false and integers as 0, so readers
		/// of a fresh entity never see null text.
		/// </summary>
		public tbFriendLink()
		{
            // The constructor writes the backing fields directly rather than through the setters,
            // so building an entity passes nothing to AddModified.
            _ColumnID = 0;
            _UserID = 0;
            _QQ = "";
            _MSN = "";
            _Email = "";
            _ChnName = "";
            _Title = "";
            _URL = "";
            _PhotoName = "";
            _PhotoPath = "";
            _Remark = "";
            _DelS = false;
            _DelR = false;
            _Flag = false;
            _OrderID = 0;
            _Enable = false;
            // DateTime.Now is local machine time, not UTC; it is captured once when the object is
            // built and is not refreshed when the entity is later saved.
            _InputTime = DateTime.Now;

		}

        #region Model
	    /// <summary>
	    /// The constructor never assigns _ID, so it holds the int default of 0 until SetValues or
	    /// the ID setter gives it a value.
	    /// </summary>
	    protected int _ID;

        protected int _ColumnID;
        protected int _UserID;
        protected string _QQ;
        protected string _MSN;
        protected string _Email;
        protected string _ChnName;
        protected string _Title;
        protected string _URL;
        protected string _PhotoName;
        protected string _PhotoPath;
        protected string _Remark;
        protected bool _DelS;
        protected bool _DelR;
        protected bool _Flag;
        protected int _OrderID;
        protected bool _Enable;
        protected DateTime _InputTime;

        /// <summary>
        /// Like every setter in this class, this calls AddModified before assigning and does not
        /// compare old and new values, so setting ID to its current value still passes _.ID to
        /// AddModified.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { AddModified(_.ID); this._ID = value; }
        }
        public int ColumnID
        {
            get { return _ColumnID; }
            set { AddModified(_.ColumnID); this._ColumnID = value; }
        }
        public int UserID
        {
            get { return _UserID; }
            set { AddModified(_.UserID); this._UserID = value; }
        }
        public string QQ
        {
            get { return _QQ; }
            set { AddModified(_.QQ); this._QQ = value; }
        }
        public string MSN
        {
            get { return _MSN; }
            set { AddModified(_.MSN); this._MSN = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { AddModified(_.Email); this._Email = value; }
        }
        public string ChnName
        {
            get { return _ChnName; }
            set { AddModified(_.ChnName); this._ChnName = value; }
        }
        public string Title
        {
            get { return _Title; }
            set { AddModified(_.Title); this._Title = value; }
        }
        public string URL
        {
            get { return _URL; }
            set { AddModified(_.URL); this._URL = value; }
        }
        public string PhotoName
        {
            get { return _PhotoName; }
            set { AddModified(_.PhotoName); this._PhotoName = value; }
        }
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set { AddModified(_.PhotoPath); this._PhotoPath = value; }
        }
        public string Remark
        {
            get { return _Remark; }
            set { AddModified(_.Remark); this._Remark = value; }
        }
        public bool DelS
        {
            get { return _DelS; }
            set { AddModified(_.DelS); this._DelS = value; }
        }
        public bool DelR
        {
            get { return _DelR; }
            set { AddModified(_.DelR); this._DelR = value; }
        }
        public bool Flag
        {
            get { return _Flag; }
            set { AddModified(_.Flag); this._Flag = value; }
        }
        public int OrderID
        {
            get { return _OrderID; }
            set { AddModified(_.OrderID); this._OrderID = value; }
        }
        public bool Enable
        {
            get { return _Enable; }
            set { AddModified(_.Enable); this._Enable = value; }
        }
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); this._InputTime = value; }
        }

		#endregion Model


		/// <summary>
		/// The returned string is a composite-format template with {0} and {1} placeholders around
		/// the table name, not a literal table name.
		/// </summary>
		public override string GetTableName()
		{
			 return "{0}tbFriendLink{1}";
		}

		/// <summary>
		/// The identity field and the single primary-key field below are the same static _.ID
		/// instance.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{_.ID};
		}

		/// <summary>
		/// The order here must match GetValues index by index; for example, _.Email is entry 5 here
		/// and _Email is slot 5 there, and adding a column means editing both, the _ class and
		/// SetValues together.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
_.ID
,_.ColumnID
,_.UserID
,_.QQ
,_.MSN
,_.Email
,_.ChnName
,_.Title
,_.URL
,_.PhotoName
,_.PhotoPath
,_.Remark
,_.DelS
,_.DelR
,_.Flag
,_.OrderID
,_.Enable
,_.InputTime
			};
		}

		/// <summary>
		/// The value types among the 18 values (ints, bools, the DateTime) are boxed into the
		/// object array; slot i belongs to field i of GetFields.
		/// </summary>
		public override object[] GetValues()
		{

        object[] paramArray = null; 

 		 // The size 18 equals the number of entries in GetFields; a new column needs a larger
 		 // array here.
 		 paramArray = new object[18];  
        
 		 paramArray[0] = _ID; 
 		 paramArray[1] = _ColumnID; 
 		 paramArray[2] = _UserID; 
 		 paramArray[3] = _QQ; 
 		 paramArray[4] = _MSN; 
 		 paramArray[5] = _Email; 
 		 paramArray[6] = _ChnName; 
 		 paramArray[7] = _Title; 
 		 paramArray[8] = _URL; 
 		 paramArray[9] = _PhotoName; 
 		 paramArray[10] = _PhotoPath; 
 		 paramArray[11] = _Remark; 
 		 paramArray[12] = _DelS; 
 		 paramArray[13] = _DelR; 
 		 paramArray[14] = _Flag; 
 		 paramArray[15] = _OrderID; 
 		 paramArray[16] = _Enable; 
 		 paramArray[17] = _InputTime; 
  
 		 return paramArray; 
		}

		/// <summary>
		/// Each column is read only when the reader holds a non-null value for it; a NULL column
		/// leaves the field as it was, so a new instance reading a row with NULL Remark keeps the
		/// constructor's "". Values go straight into the backing fields, so loading a row passes
		/// nothing to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
            if(!_.ID.IsDBNull(reader))
            {
                _ID = _.ID.GetInt32(reader);
            }
            if(!_.ColumnID.IsDBNull(reader))
            {
                _ColumnID = _.ColumnID.GetInt32(reader);
            }
            if(!_.UserID.IsDBNull(reader))
            {
                _UserID = _.UserID.GetInt32(reader);
            }
            if(!_.QQ.IsDBNull(reader))
            {
                _QQ = _.QQ.GetString(reader);
            }
            if(!_.MSN.IsDBNull(reader))
            {
                _MSN = _.MSN.GetString(reader);
            }
            if(!_.Email.IsDBNull(reader))
            {
                _Email = _.Email.GetString(reader);
            }
            if(!_.ChnName.IsDBNull(reader))
            {
                _ChnName = _.ChnName.GetString(reader);
            }
            if(!_.Title.IsDBNull(reader))
            {
                _Title = _.Title.GetString(reader);
            }
            if(!_.URL.IsDBNull(reader))
            {
                _URL = _.URL.GetString(reader);
            }
            if(!_.PhotoName.IsDBNull(reader))
            {
                _PhotoName = _.PhotoName.GetString(reader);
            }
            if(!_.PhotoPath.IsDBNull(reader))
            {
                _PhotoPath = _.PhotoPath.GetString(reader);
            }
            if(!_.Remark.IsDBNull(reader))
            {
                _Remark = _.Remark.GetString(reader);
            }
            if(!_.DelS.IsDBNull(reader))
            {
                _DelS = _.DelS.GetBoolean(reader);
            }
            if(!_.DelR.IsDBNull(reader))
            {
                _DelR = _.DelR.GetBoolean(reader);
            }
            if(!_.Flag.IsDBNull(reader))
            {
                _Flag = _.Flag.GetBoolean(reader);
            }
            if(!_.OrderID.IsDBNull(reader))
            {
                _OrderID = _.OrderID.GetInt32(reader);
            }
            if(!_.Enable.IsDBNull(reader))
            {
                _Enable = _.Enable.GetBoolean(reader);
            }
            if(!_.InputTime.IsDBNull(reader))
            {
                _InputTime = _.InputTime.GetDateTime(reader);
            }
		}



		#region Comparable

		/// <summary>
		/// Delegates to the base implementation; equality itself is decided by Equals below.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// Returns true only when obj is this very instance; a second tbFriendLink object with the
        /// same ID and identical values compares as not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // IsAssignableFrom also accepts subclasses of tbFriendLink, but such an object still
            // passes only the reference check that follows.
            if (!typeof(tbFriendLink).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            if ((object)this == obj)
            {
                return true;
            }
            return false;
        }
		#endregion

        /// <summary>
        /// Every Field here is public static and not readonly, so all instances and every method
        /// above share the same objects, and reassigning one would change it for all of them.
        /// </summary>
        public class _
        {
            /// <summary>
            /// All is not part of GetFields; its third argument is "*" where every other Field
            /// repeats the column name.
            /// </summary>
            public static Field All = new Field("All", "tbFriendLink", "*");

            public static Field ID = new Field("ID", "tbFriendLink", "ID");
            public static Field ColumnID = new Field("ColumnID", "tbFriendLink", "ColumnID");
            public static Field UserID = new Field("UserID", "tbFriendLink", "UserID");
            public static Field QQ = new Field("QQ", "tbFriendLink", "QQ");
            public static Field MSN = new Field("MSN", "tbFriendLink", "MSN");
            public static Field Email = new Field("Email", "tbFriendLink", "Email");
            public static Field ChnName = new Field("ChnName", "tbFriendLink", "ChnName");
            public static Field Title = new Field("Title", "tbFriendLink", "Title");
            public static Field URL = new Field("URL", "tbFriendLink", "URL");
            public static Field PhotoName = new Field("PhotoName", "tbFriendLink", "PhotoName");
            public static Field PhotoPath = new Field("PhotoPath", "tbFriendLink", "PhotoPath");
            public static Field Remark = new Field("Remark", "tbFriendLink", "Remark");
            public static Field DelS = new Field("DelS", "tbFriendLink", "DelS");
            public static Field DelR = new Field("DelR", "tbFriendLink", "DelR");
            public static Field Flag = new Field("Flag", "tbFriendLink", "Flag");
            public static Field OrderID = new Field("OrderID", "tbFriendLink", "OrderID");
            public static Field Enable = new Field("Enable", "tbFriendLink", "Enable");
            public static Field InputTime = new Field("InputTime", "tbFriendLink", "InputTime");

        }
	}
}
