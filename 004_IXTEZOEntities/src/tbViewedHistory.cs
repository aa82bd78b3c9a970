/*
 * Represents a row of tbViewedHistory, which records a hit count for an object ID within a column
 * ID, along with a user name, the last source IP, the last hit time and an enabled flag. Setters
 * route through AddModified with the nested _ descriptors before storing a value, so changes made
 * in code are recorded on the base Entity. SetValues loads a reader row straight into the backing
 * fields. GetFields and GetValues expose the nine columns as two arrays in matching order. Nothing
 * in the class increments Hits or updates LastTime and LastIP; callers set them through the
 * properties.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{

     /// <summary>
     /// 对象点击量
     /// </summary>
    [Serializable]
    public class tbViewedHistory : Entity
    {
        /////
        /// ID
        ///
        protected int _ID;

        /////
        /// 对象ID
        ///
        protected int _ObjectID;

        /////
        /// 对象分类ID
        ///
        protected int _ColumnID;

        /////
        /// 点击人
        ///
        protected string _UserName;

        /////
        /// 点击量
        ///
        protected int _Hits;

        /////
        /// 最后一次来源IP
        ///
        protected string _LastIP;

        /////
        /// 状态
        ///
        protected bool _Enable;

        /////
        /// 最后一次点击时间
        ///
        protected DateTime _LastTime;

        /////
        /// 记录时间
        ///
        protected DateTime _InputTime;


        /// <summary>
        /// LastTime and InputTime come from two separate DateTime.Now reads, so on a fresh instance
        /// the two can differ slightly. _ID is left at its default of 0.
        /// </summary>
        public tbViewedHistory()
        {
            _ObjectID = 0;
            _ColumnID = 0;
            _UserName = "";
            _Hits = 0;
            _LastIP = "";
            _Enable = false;
            _LastTime = DateTime.Now;
            _InputTime = DateTime.Now;
        }
        
        /////
        /// ID
        ///
        public int ID
        {
            get { return _ID; }
            set { AddModified(_.ID); _ID = value; }
        }
        
        /////
        /// 对象ID
        ///
        public int ObjectID
        {
            get { return _ObjectID; }
            set { AddModified(_.ObjectID); _ObjectID = value; }
        }
        
        /////
        /// 对象分类ID
        ///
        public int ColumnID
        {
            get { return _ColumnID; }
            set { AddModified(_.ColumnID); _ColumnID = value; }
        }
        
        /////
        /// 点击人
        ///
        public string UserName
        {
            get { return _UserName; }
            set { AddModified(_.UserName); _UserName = value; }
        }
        
        /////
        /// 点击量
        ///
        public int Hits
        {
            get { return _Hits; }
            // The setter stores any int, including negatives, and does not add to the existing
            // count. To record one more hit, a caller reads Hits, adds 1 and assigns the sum; for
            // example, 41 becomes 42.
            set { AddModified(_.Hits); _Hits = value; }
        }
        
        /////
        /// 最后一次来源IP
        ///
        public string LastIP
        {
            get { return _LastIP; }
            // LastIP is kept as a plain string, with no format or length check.
            set { AddModified(_.LastIP); _LastIP = value; }
        }
        
        /////
        /// 状态
        ///
        public bool Enable
        {
            get { return _Enable; }
            set { AddModified(_.Enable); _Enable = value; }
        }
        
        /////
        /// 最后一次点击时间
        ///
        public DateTime LastTime
        {
            get { return _LastTime; }
            set { AddModified(_.LastTime); _LastTime = value; }
        }
        
        /////
        /// 记录时间
        ///
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        
        public override string GetTableName()
        {
            // The pattern keeps {0} before the table name and {1} after it, so that whatever
            // formats the string can supply text on either side.
            return @"{0}tbViewedHistory{1}";
        }
        
        public override Field GetIdentityField()
        {
           return _.ID;
        }
        
        /// <summary>
        /// The key is the single ID column. ObjectID, ColumnID and UserName are not declared unique
        /// together anywhere in this class.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[]{
                _.ID,
            };
        }
        
        public override Field[] GetFields()
        {
			// There are nine descriptors, in the order ID, ObjectID, ColumnID, UserName, Hits,
			// LastIP, Enable, LastTime, InputTime. They match GetValues entry for entry, and that
			// alignment must be kept when columns change.
			return new Field[]{
				_.ID,
				_.ObjectID,
				_.ColumnID,
				_.UserName,
				_.Hits,
				_.LastIP,
				_.Enable,
				_.LastTime,
				_.InputTime,
			};
        }
        
        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_ObjectID,
				_ColumnID,
				_UserName,
				_Hits,
				_LastIP,
				_Enable,
				_LastTime,
				_InputTime,
			};
        }
        
        /// <summary>
        /// Each check skips a NULL column and keeps the field's current value, such as 0 for Hits
        /// or the construction time for LastTime. Since fields are written directly, loading marks
        /// nothing as modified through AddModified.
        /// </summary>
        public override void SetValues(System.Data.IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.ObjectID.IsDBNull(reader))
				_ObjectID = _.ObjectID.GetInt32(reader);
			if (!_.ColumnID.IsDBNull(reader))
				_ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.UserName.IsDBNull(reader))
				_UserName = _.UserName.GetString(reader);
			if (!_.Hits.IsDBNull(reader))
				_Hits = _.Hits.GetInt32(reader);
			if (!_.LastIP.IsDBNull(reader))
				_LastIP = _.LastIP.GetString(reader);
			if (!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.LastTime.IsDBNull(reader))
				_LastTime = _.LastTime.GetDateTime(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
        }
		
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
        public override bool Equals(object obj)
        {
			// A null argument is never equal to an entity.
			if(obj==null)return false;
			if(!typeof( tbViewedHistory).IsAssignableFrom(obj.GetType()))return false;
			if(this == obj) return true;
			
            // Any instance other than this one reaches this line and is unequal, whatever its
            // column values.
            return false;
        }
        /////
        /// tbViewedHistory表字段信息
        ///
        public class _
        {
		        
            /// <summary>
            /// All holds "*" in the column slot, and it is left out of GetFields and
            /// GetPrimaryKeyFields.
            /// </summary>
            public static Field All = new Field("All", "tbViewedHistory", "*");

            /////
            /// ID
            ///
            public static Field ID = new Field("ID", "tbViewedHistory", "ID");

            /////
            /// 对象ID
            ///
            public static Field ObjectID = new Field("ObjectID", "tbViewedHistory", "ObjectID");

            /////
            /// 对象分类ID
            ///
            public static Field ColumnID = new Field("ColumnID", "tbViewedHistory", "ColumnID");

            /////
            /// 点击人
            ///
            public static Field UserName = new Field("UserName", "tbViewedHistory", "UserName");

            /////
            /// 点击量
            ///
            public static Field Hits = new Field("Hits", "tbViewedHistory", "Hits");

            /////
            /// 最后一次来源IP
            ///
            public static Field LastIP = new Field("LastIP", "tbViewedHistory", "LastIP");

            /////
            /// 状态
            ///
            public static Field Enable = new Field("Enable", "tbViewedHistory", "Enable");

            /////
            /// 最后一次点击时间
            ///
            public static Field LastTime = new Field("LastTime", "tbViewedHistory", "LastTime");

            /////
            /// 记录时间
            ///
            public static Field InputTime = new Field("InputTime", "tbViewedHistory", "InputTime");

        }

    }
}
