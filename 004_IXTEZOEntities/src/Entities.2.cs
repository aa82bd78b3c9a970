/*
 * Maps four database tables onto entity objects built on the BlueCrystal Entity base class:
 * tbUserGroup, tbUserPermission, tbVideo and tbVideoColumn. Each class keeps one protected field
 * per column. Each property setter passes the matching static Field from its nested class _ to
 * AddModified before it stores the value. SetValues reads rows in and copies only non-null columns
 * straight into the fields. GetFields and GetValues hand the base class parallel arrays of column
 * descriptors and current values, in one matching order. Every class names ID as both its identity
 * field and its only primary key, and compares instances by reference.
 */
using System;
using System.Data;

using BlueCrystal;
using BlueCrystal.Data;
namespace IXTEZO.Entities {
    /// <summary>
    /// Holds one tbUserGroup row. The Serializable attribute lets the runtime serialize its fields,
    /// so any field added here is serialized as well.
    /// </summary>
    [Serializable]
    public class tbUserGroup : Entity {
        /// <summary>
        /// The constructor never assigns _ID, so a new object holds 0 until a row is loaded or ID
        /// is set.
        /// </summary>
        protected int _ID;
        protected string _KeyName;
        protected string _Title;
        protected string _PhotoName;
        /// <summary>
        /// _Discount is also left out of the constructor, so it starts at decimal zero.
        /// </summary>
        protected decimal _Discount;
        protected string _PhotoPath;
        protected string _ShortDesc;
        /// <summary>
        /// Unlike the other string fields, _Authority is set to null in the constructor. Code that
        /// reads Authority from a fresh object, or from one whose row had a null column, must
        /// handle null.
        /// </summary>
        protected string _Authority;
        protected int _OrderID;
        protected bool _Enable;
        protected System.DateTime _InputTime;
        
        /// <summary>
        /// Text columns get empty strings rather than null, except Authority. InputTime takes the
        /// clock at construction. These assignments write the fields directly, not through the
        /// properties, so a fresh object has passed nothing to AddModified.
        /// </summary>
        public tbUserGroup() {
            _Title = "";
            _KeyName = "";
            _PhotoName = "";
            _PhotoPath = "";
            _ShortDesc = "";
            _Authority = null;
            _OrderID = 0;
            _Enable = false;
            // DateTime.Now is local time, not UTC. An object built now and saved later keeps this
            // construction moment unless InputTime is set again.
            _InputTime = System.DateTime.Now;
        }
        /// <summary>
        /// Every setter here follows one pattern: it passes the column's Field to AddModified first
        /// and then stores the value. Nothing compares old and new values, so assigning an
        /// unchanged value still reports the column. Writing the protected field directly skips
        /// that call.
        /// </summary>
        public int ID {
            get { return _ID; }
            set {
                AddModified(_.ID);
                _ID = value;
            } 
        }
        public string KeyName {
            get { return _KeyName; }
            set {
                AddModified(_.KeyName);
                _KeyName = value;
            } 
        }
        public string Title {
            get { return _Title; }
            set {
                AddModified(_.Title);
                _Title = value;
            } 
        }
        public string PhotoName {
            get { return _PhotoName; }
            set {
                AddModified(_.PhotoName);
                _PhotoName = value;
            } 
        }
        public decimal Discount {
            get { return _Discount; }
            set {
                AddModified(_.Discount);
                _Discount = value;
            } 
        }
        public string PhotoPath {
            get { return _PhotoPath; }
            set {
                AddModified(_.PhotoPath);
                _PhotoPath = value;
            } 
        }
        public string ShortDesc {
            get { return _ShortDesc; }
            set {
                AddModified(_.ShortDesc);
                _ShortDesc = value;
            } 
        }
        public string Authority {
            get { return _Authority; }
            set {
                AddModified(_.Authority);
                _Authority = value;
            } 
        }
        public int OrderID {
            get { return _OrderID; }
            set {
                AddModified(_.OrderID);
                _OrderID = value;
            } 
        }
        public bool Enable {
            get { return _Enable; }
            set {
                AddModified(_.Enable);
                _Enable = value;
            } 
        }
        public System.DateTime InputTime {
            get { return _InputTime; }
            set {
                AddModified(_.InputTime);
                _InputTime = value;
            } 
        }


        /// <summary>
        /// The returned name holds the composite-format placeholders {0} and {1} around
        /// tbUserGroup. It is not a finished table name until a caller fills both.
        /// </summary>
        public override string GetTableName() {
                return "{0}tbUserGroup{1}";
        }

        /// <summary>
        /// The identity field and the primary key both return the same ID Field instance, so one
        /// column serves both roles.
        /// </summary>
        public override Field GetIdentityField() {
		          return _.ID;
	    }
        public override Field[] GetPrimaryKeyFields() {
            return new Field[]{_.ID};
        }
        
        /// <summary>
        /// Position i in this array must describe the value at position i in GetValues. For
        /// example, index 4 is Discount in both arrays. A new column therefore has to go in at the
        /// same index in both arrays, and also into SetValues and the nested class _.
        /// </summary>
        public override Field[] GetFields() {
            return new Field[] {_.ID,_.KeyName,_.Title,_.PhotoName,_.Discount,_.PhotoPath,_.ShortDesc,_.Authority,_.OrderID,_.Enable,_.InputTime};
        }

        /// <summary>
        /// Value-type fields are boxed as they enter the object array, so later changes to this
        /// entity do not alter an array already returned. Authority may appear here as null.
        /// </summary>
        public override object[] GetValues() {
            return new object[] {_ID,_KeyName,_Title,_PhotoName,_Discount,_PhotoPath,_ShortDesc,_Authority,_OrderID,_Enable,_InputTime};
        }

        /// <summary>
        /// A column is copied only when the reader's value is not DBNull, so a null column leaves
        /// the field as it was. On a fresh object, a null Title stays "" and a null Authority stays
        /// null. The fields are written directly, not through the properties, so loading a row
        /// passes nothing to AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader) {
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (!_.KeyName.IsDBNull(reader)) _KeyName = _.KeyName.GetString(reader);
            if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
            if (!_.Discount.IsDBNull(reader)) _Discount = _.Discount.GetDecimal(reader);
            if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
            if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
            if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
        }

        /// <summary>
        /// Returns Entity's hash code unchanged. Equals below returns true only for the very same
        /// instance.
        /// </summary>
        public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Rejects null first. Next it rejects any object whose type is neither tbUserGroup nor
		/// derived from it. The last test compares references, because obj is typed as object. Two
		/// separate objects loaded from the same row with the same ID are therefore not equal.
		/// </summary>
		public override bool Equals(object obj) {
			if(obj == null)
				return false;
			
			if(typeof(tbUserGroup).IsAssignableFrom(obj.GetType()) == false)
				return false;

			if(this == obj)
				return true;
			else
				return false;
		}
        
        /// <summary>
        /// Column catalogue for this table. Each static Field takes a name, the table name and a
        /// column name. The setters, SetValues and the array methods all reach columns through
        /// these shared instances. The All entry uses "*" as its column text instead of a single
        /// column name.
        /// </summary>
        public class _ {
            public _(){}
			public static Field All = new Field("All", "tbUserGroup", "*");
			public static Field ID = new Field("ID", "tbUserGroup", "ID");
			public static Field KeyName = new Field("KeyName", "tbUserGroup", "KeyName");
			public static Field Title = new Field("Title", "tbUserGroup", "Title");
			public static Field PhotoName = new Field("PhotoName", "tbUserGroup", "PhotoName");
			public static Field Discount = new Field("Discount", "tbUserGroup", "Discount");
			public static Field PhotoPath = new Field("PhotoPath", "tbUserGroup", "PhotoPath");
			public static Field ShortDesc = new Field("ShortDesc", "tbUserGroup", "ShortDesc");
			public static Field Authority = new Field("Authority", "tbUserGroup", "Authority");
			public static Field OrderID = new Field("OrderID", "tbUserGroup", "OrderID");
			public static Field Enable = new Field("Enable", "tbUserGroup", "Enable");
			public static Field InputTime = new Field("InputTime", "tbUserGroup", "InputTime");
        }
    }

    /// <summary>
    /// Entity for tbUserPermission. It is built like tbUserGroup but has six columns and no
    /// OrderID. ParentID starts at 0.
    /// </summary>
    [Serializable]
    public class tbUserPermission : Entity {
        protected int _ID;
        protected string _Title;
        protected int _ParentID;
        protected string _ShortDesc;
        protected bool _Enable;
        protected System.DateTime _InputTime;
        
        /// <summary>
        /// Sets every field except _ID, which stays at 0. The strings start empty, and InputTime
        /// takes the local time of construction.
        /// </summary>
        public tbUserPermission() {
            _Title = "";
            _ParentID = 0;
            _ShortDesc = "";
            _Enable = false;
            _InputTime = System.DateTime.Now;
        }
        /// <summary>
        /// Same setter pattern as tbUserGroup: the Field goes to AddModified before the value is
        /// stored, even when the value is unchanged.
        /// </summary>
        public int ID {
            get { return _ID; }
            set {
                AddModified(_.ID);
                _ID = value;
            } 
        }
        public string Title {
            get { return _Title; }
            set {
                AddModified(_.Title);
                _Title = value;
            } 
        }
        public int ParentID {
            get { return _ParentID; }
            set {
                AddModified(_.ParentID);
                _ParentID = value;
            } 
        }
        public string ShortDesc {
            get { return _ShortDesc; }
            set {
                AddModified(_.ShortDesc);
                _ShortDesc = value;
            } 
        }
        public bool Enable {
            get { return _Enable; }
            set {
                AddModified(_.Enable);
                _Enable = value;
            } 
        }
        public System.DateTime InputTime {
            get { return _InputTime; }
            set {
                AddModified(_.InputTime);
                _InputTime = value;
            } 
        }


        /// <summary>
        /// The {0} and {1} placeholders surround the name and must be filled by the caller before
        /// the name is used.
        /// </summary>
        public override string GetTableName() {
                return "{0}tbUserPermission{1}";
        }

        public override Field GetIdentityField() {
		          return _.ID;
	    }
        public override Field[] GetPrimaryKeyFields() {
            return new Field[]{_.ID};
        }
        
        /// <summary>
        /// Six descriptors whose order must match GetValues one for one: ID, Title, ParentID,
        /// ShortDesc, Enable, InputTime.
        /// </summary>
        public override Field[] GetFields() {
            return new Field[] {_.ID,_.Title,_.ParentID,_.ShortDesc,_.Enable,_.InputTime};
        }

        public override object[] GetValues() {
            return new object[] {_ID,_Title,_ParentID,_ShortDesc,_Enable,_InputTime};
        }

        /// <summary>
        /// Null columns are skipped, so the constructor's defaults survive them. The direct field
        /// writes mean loading passes nothing to AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader) {
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
            if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
        }

        public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Reference equality, as in tbUserGroup. An object of a derived type passes the type test,
		/// but only this same instance returns true.
		/// </summary>
		public override bool Equals(object obj) {
			if(obj == null)
				return false;
			
			if(typeof(tbUserPermission).IsAssignableFrom(obj.GetType()) == false)
				return false;

			if(this == obj)
				return true;
			else
				return false;
		}
        
        /// <summary>
        /// A column added to this entity needs an entry here as well, because the setters and
        /// SetValues reach columns only through these Field instances.
        /// </summary>
        public class _ {
            public _(){}
			public static Field All = new Field("All", "tbUserPermission", "*");
			public static Field ID = new Field("ID", "tbUserPermission", "ID");
			public static Field Title = new Field("Title", "tbUserPermission", "Title");
			public static Field ParentID = new Field("ParentID", "tbUserPermission", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "tbUserPermission", "ShortDesc");
			public static Field Enable = new Field("Enable", "tbUserPermission", "Enable");
			public static Field InputTime = new Field("InputTime", "tbUserPermission", "InputTime");
        }
    }

    /// <summary>
    /// Entity for tbVideo, with seventeen columns, the widest in this file. Here it takes the most
    /// care to keep GetFields, GetValues and SetValues aligned.
    /// </summary>
    [Serializable]
    public class tbVideo : Entity {
        protected int _ID;
        protected int _ColumnID;
        protected string _KeyName;
        protected string _Title;
        protected int _ShowMode;
        protected string _PhotoName;
        protected string _PhotoPath;
        protected int _Width;
        protected int _Height;
        protected string _VideoURL;
        protected string _VideoCode;
        protected string _ShortDesc;
        protected string _URL;
        protected int _Hits;
        protected int _OrderID;
        protected bool _Enable;
        protected System.DateTime _InputTime;
        
        /// <summary>
        /// _ID is left at 0 and InputTime takes the local construction time. Every other field is
        /// set explicitly, mostly to 0, "" or false.
        /// </summary>
        public tbVideo() {
            _ColumnID = 0;
            _KeyName = "";
            _Title = "";
            // ShowMode is the only int field in the file given a nonzero default. A row whose
            // ShowMode column is null keeps this 1 after SetValues, not 0.
            _ShowMode = 1;
            _PhotoName = "";
            _PhotoPath = "";
            _Width = 0;
            _Height = 0;
            _VideoURL = "";
            _VideoCode = "";
            _ShortDesc = "";
            _URL = "";
            _Hits = 0;
            _OrderID = 0;
            _Enable = false;
            _InputTime = System.DateTime.Now;
        }
        /// <summary>
        /// Setters hand their Field to AddModified before storing, with no comparison between old
        /// and new values.
        /// </summary>
        public int ID {
            get { return _ID; }
            set {
                AddModified(_.ID);
                _ID = value;
            } 
        }
        public int ColumnID {
            get { return _ColumnID; }
            set {
                AddModified(_.ColumnID);
                _ColumnID = value;
            } 
        }
        public string KeyName {
            get { return _KeyName; }
            set {
                AddModified(_.KeyName);
                _KeyName = value;
            } 
        }
        public string Title {
            get { return _Title; }
            set {
                AddModified(_.Title);
                _Title = value;
            } 
        }
        public int ShowMode {
            get { return _ShowMode; }
            set {
                AddModified(_.ShowMode);
                _ShowMode = value;
            } 
        }
        public string PhotoName {
            get { return _PhotoName; }
            set {
                AddModified(_.PhotoName);
                _PhotoName = value;
            } 
        }
        public string PhotoPath {
            get { return _PhotoPath; }
            set {
                AddModified(_.PhotoPath);
                _PhotoPath = value;
            } 
        }
        public int Width {
            get { return _Width; }
            set {
                AddModified(_.Width);
                _Width = value;
            } 
        }
        public int Height {
            get { return _Height; }
            set {
                AddModified(_.Height);
                _Height = value;
            } 
        }
        public string VideoURL {
            get { return _VideoURL; }
            set {
                AddModified(_.VideoURL);
                _VideoURL = value;
            } 
        }
        public string VideoCode {
            get { return _VideoCode; }
            set {
                AddModified(_.VideoCode);
                _VideoCode = value;
            } 
        }
        public string ShortDesc {
            get { return _ShortDesc; }
            set {
                AddModified(_.ShortDesc);
                _ShortDesc = value;
            } 
        }
        public string URL {
            get { return _URL; }
            set {
                AddModified(_.URL);
                _URL = value;
            } 
        }
        public int Hits {
            get { return _Hits; }
            set {
                AddModified(_.Hits);
                _Hits = value;
            } 
        }
        public int OrderID {
            get { return _OrderID; }
            set {
                AddModified(_.OrderID);
                _OrderID = value;
            } 
        }
        public bool Enable {
            get { return _Enable; }
            set {
                AddModified(_.Enable);
                _Enable = value;
            } 
        }
        public System.DateTime InputTime {
            get { return _InputTime; }
            set {
                AddModified(_.InputTime);
                _InputTime = value;
            } 
        }


        /// <summary>
        /// As in the other entities, the name carries the {0} and {1} placeholders for the caller
        /// to fill.
        /// </summary>
        public override string GetTableName() {
                return "{0}tbVideo{1}";
        }

        /// <summary>
        /// ID is both the identity field and the sole primary-key field.
        /// </summary>
        public override Field GetIdentityField() {
		          return _.ID;
	    }
        public override Field[] GetPrimaryKeyFields() {
            return new Field[]{_.ID};
        }
        
        /// <summary>
        /// Seventeen entries, with index i here paired with index i in GetValues. For example,
        /// index 7 is Width and index 8 is Height in both arrays. Swapping them in only one array
        /// would pair each value with the other column.
        /// </summary>
        public override Field[] GetFields() {
            return new Field[] {_.ID,_.ColumnID,_.KeyName,_.Title,_.ShowMode,_.PhotoName,_.PhotoPath,_.Width,_.Height,_.VideoURL,_.VideoCode,_.ShortDesc,_.URL,_.Hits,_.OrderID,_.Enable,_.InputTime};
        }

        /// <summary>
        /// The int and bool fields are boxed into the array, so the returned array keeps the values
        /// from the moment of the call.
        /// </summary>
        public override object[] GetValues() {
            return new object[] {_ID,_ColumnID,_KeyName,_Title,_ShowMode,_PhotoName,_PhotoPath,_Width,_Height,_VideoURL,_VideoCode,_ShortDesc,_URL,_Hits,_OrderID,_Enable,_InputTime};
        }

        /// <summary>
        /// Each column is guarded by a DBNull check. On a fresh object whose row holds nulls, Width
        /// and Height stay 0 and ShowMode stays 1. The direct field writes mean no AddModified
        /// calls while loading.
        /// </summary>
        public override void SetValues(IDataReader reader) {
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
            if (!_.KeyName.IsDBNull(reader)) _KeyName = _.KeyName.GetString(reader);
            if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (!_.ShowMode.IsDBNull(reader)) _ShowMode = _.ShowMode.GetInt32(reader);
            if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
            if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
            if (!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
            if (!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
            if (!_.VideoURL.IsDBNull(reader)) _VideoURL = _.VideoURL.GetString(reader);
            if (!_.VideoCode.IsDBNull(reader)) _VideoCode = _.VideoCode.GetString(reader);
            if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
            if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
            if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
        }

        /// <summary>
        /// Returns Entity's hash code; Equals here does not compare column values.
        /// </summary>
        public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Only the same instance is equal. Two tbVideo objects with matching IDs and column values
		/// still return false.
		/// </summary>
		public override bool Equals(object obj) {
			if(obj == null)
				return false;
			
			if(typeof(tbVideo).IsAssignableFrom(obj.GetType()) == false)
				return false;

			if(this == obj)
				return true;
			else
				return false;
		}
        
        /// <summary>
        /// One Field per column of tbVideo, plus All with "*". The names must stay in step with
        /// GetFields and SetValues.
        /// </summary>
        public class _ {
            public _(){}
			public static Field All = new Field("All", "tbVideo", "*");
			public static Field ID = new Field("ID", "tbVideo", "ID");
			public static Field ColumnID = new Field("ColumnID", "tbVideo", "ColumnID");
			public static Field KeyName = new Field("KeyName", "tbVideo", "KeyName");
			public static Field Title = new Field("Title", "tbVideo", "Title");
			public static Field ShowMode = new Field("ShowMode", "tbVideo", "ShowMode");
			public static Field PhotoName = new Field("PhotoName", "tbVideo", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbVideo", "PhotoPath");
			public static Field Width = new Field("Width", "tbVideo", "Width");
			public static Field Height = new Field("Height", "tbVideo", "Height");
			public static Field VideoURL = new Field("VideoURL", "tbVideo", "VideoURL");
			public static Field VideoCode = new Field("VideoCode", "tbVideo", "VideoCode");
			public static Field ShortDesc = new Field("ShortDesc", "tbVideo", "ShortDesc");
			public static Field URL = new Field("URL", "tbVideo", "URL");
			public static Field Hits = new Field("Hits", "tbVideo", "Hits");
			public static Field OrderID = new Field("OrderID", "tbVideo", "OrderID");
			public static Field Enable = new Field("Enable", "tbVideo", "Enable");
			public static Field InputTime = new Field("InputTime", "tbVideo", "InputTime");
        }
    }

    /// <summary>
    /// Entity for tbVideoColumn: the same layout as tbUserPermission plus an OrderID column, giving
    /// seven columns.
    /// </summary>
    [Serializable]
    public class tbVideoColumn : Entity {
        protected int _ID;
        protected string _Title;
        protected int _ParentID;
        protected string _ShortDesc;
        protected int _OrderID;
        protected bool _Enable;
        protected System.DateTime _InputTime;
        
        /// <summary>
        /// _ID stays at 0, ParentID and OrderID start at 0, and InputTime takes the local
        /// construction time.
        /// </summary>
        public tbVideoColumn() {
            _Title = "";
            _ParentID = 0;
            _ShortDesc = "";
            _OrderID = 0;
            _Enable = false;
            _InputTime = System.DateTime.Now;
        }
        /// <summary>
        /// Same setter pattern: AddModified receives the Field before the field is overwritten.
        /// </summary>
        public int ID {
            get { return _ID; }
            set {
                AddModified(_.ID);
                _ID = value;
            } 
        }
        public string Title {
            get { return _Title; }
            set {
                AddModified(_.Title);
                _Title = value;
            } 
        }
        public int ParentID {
            get { return _ParentID; }
            set {
                AddModified(_.ParentID);
                _ParentID = value;
            } 
        }
        public string ShortDesc {
            get { return _ShortDesc; }
            set {
                AddModified(_.ShortDesc);
                _ShortDesc = value;
            } 
        }
        public int OrderID {
            get { return _OrderID; }
            set {
                AddModified(_.OrderID);
                _OrderID = value;
            } 
        }
        public bool Enable {
            get { return _Enable; }
            set {
                AddModified(_.Enable);
                _Enable = value;
            } 
        }
        public System.DateTime InputTime {
            get { return _InputTime; }
            set {
                AddModified(_.InputTime);
                _InputTime = value;
            } 
        }


        /// <summary>
        /// The returned text still holds the {0} and {1} placeholders around the table name.
        /// </summary>
        public override string GetTableName() {
                return "{0}tbVideoColumn{1}";
        }

        public override Field GetIdentityField() {
		          return _.ID;
	    }
        public override Field[] GetPrimaryKeyFields() {
            return new Field[]{_.ID};
        }
        
        /// <summary>
        /// Seven descriptors in the order ID, Title, ParentID, ShortDesc, OrderID, Enable,
        /// InputTime. GetValues must list its values in exactly this order.
        /// </summary>
        public override Field[] GetFields() {
            return new Field[] {_.ID,_.Title,_.ParentID,_.ShortDesc,_.OrderID,_.Enable,_.InputTime};
        }

        public override object[] GetValues() {
            return new object[] {_ID,_Title,_ParentID,_ShortDesc,_OrderID,_Enable,_InputTime};
        }

        /// <summary>
        /// A null column leaves the field at its current value. Direct writes keep loading from
        /// passing anything to AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader) {
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
            if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
        }

        /// <summary>
        /// Delegates to Entity, like the other three entities.
        /// </summary>
        public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Reference equality again: null and unrelated types are rejected, and only this same
		/// instance returns true.
		/// </summary>
		public override bool Equals(object obj) {
			if(obj == null)
				return false;
			
			if(typeof(tbVideoColumn).IsAssignableFrom(obj.GetType()) == false)
				return false;

			if(this == obj)
				return true;
			else
				return false;
		}
        
        /// <summary>
        /// The Field catalogue for tbVideoColumn. The All entry uses "*", and each other entry maps
        /// one column of the same name.
        /// </summary>
        public class _ {
            public _(){}
			public static Field All = new Field("All", "tbVideoColumn", "*");
			public static Field ID = new Field("ID", "tbVideoColumn", "ID");
			public static Field Title = new Field("Title", "tbVideoColumn", "Title");
			public static Field ParentID = new Field("ParentID", "tbVideoColumn", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "tbVideoColumn", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "tbVideoColumn", "OrderID");
			public static Field Enable = new Field("Enable", "tbVideoColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "tbVideoColumn", "InputTime");
        }
    }
}
