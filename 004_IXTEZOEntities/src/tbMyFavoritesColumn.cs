/*
 * Maps one row of the tbMyFavoritesColumn table onto an object on the BlueCrystal.Data Entity
 * base, with nine columns: three integers, two strings, two booleans, a timestamp and the ID
 * identity key. The nested class _ defines one static Field per column, and the other members work
 * through those Fields. Each property setter reports its Field to AddModified and then stores the
 * value. GetFields and GetValues expose the columns and their current values as two parallel
 * arrays, and SetValues copies the non-null columns of the reader's current row into the backing
 * fields. Values set in the constructor or loaded by SetValues bypass the setters, so AddModified
 * sees only changes made afterward through the properties.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 

namespace IXTEZO.Entities
{
    /// <summary>
    /// tbMyFavoritesColumn.
    /// tbMyFavoritesColumn。
    /// </summary>
    [Serializable]
    public class tbMyFavoritesColumn:Entity
    {
        #region Fields
        /// <summary>
        /// _ID is left at the int default of 0 by the constructor; GetIdentityField and
        /// GetPrimaryKeyFields both return this column's Field.
        /// </summary>
        protected int _ID;
        protected int _FolderID;
        protected string _UserName;
        protected string _FolderName;
        protected int _FriendNum;
        protected int _OrderID;
        protected bool _isSystem;
        protected bool _Flag;
        protected DateTime _InputTime;
        #endregion

        #region Constructor
        /// <summary>
        /// Fields are assigned directly, not through the properties, so these defaults are never
        /// passed to AddModified. Both booleans start false, and InputTime records the local time
        /// at which the object is created.
        /// </summary>
        public tbMyFavoritesColumn ()
        {
            _FolderID = 0;
            _UserName = "";
            _FolderName = "";
            _FriendNum = 0;
            _OrderID = 0;
            _isSystem = false;
            _Flag = false;
            _InputTime = DateTime.Now;
        }
        #endregion

        #region Property
        /// <summary>
        /// Identity
        /// 自动编号
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set 
            {
                // AddModified runs on every set, before the assignment and without comparing
                // against the current value, so setting ID to its existing value still reports the
                // column.
                AddModified(_.ID);
                _ID = value;
            }
        }

        /// <summary>
        /// FolderID
        /// 创始人ID
        /// </summary>
        public int FolderID
        {
            get { return _FolderID; }
            set 
            {
                AddModified(_.FolderID);
                _FolderID = value;
            }
        }

        /// <summary>
        /// UserName
        /// 创始人
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set 
            {
                AddModified(_.UserName);
                _UserName = value;
            }
        }

        /// <summary>
        /// FolderName
        /// 收藏夹名称
        /// </summary>
        public string FolderName
        {
            get { return _FolderName; }
            set 
            {
                AddModified(_.FolderName);
                _FolderName = value;
            }
        }

        /// <summary>
        /// FriendNum
        /// 好友数量
        /// </summary>
        public int FriendNum
        {
            get { return _FriendNum; }
            set 
            {
                AddModified(_.FriendNum);
                _FriendNum = value;
            }
        }

        /// <summary>
        /// OrderID
        /// 排序
        /// </summary>
        public int OrderID
        {
            get { return _OrderID; }
            set 
            {
                AddModified(_.OrderID);
                _OrderID = value;
            }
        }

        /// <summary>
        /// isSystem
        /// </summary>
        public bool isSystem
        {
            get { return _isSystem; }
            set 
            {
                // The odd casing of isSystem is kept in the property, the field and the Field name
                // alike. SetValues reads the matching column through _.isSystem, so all three must
                // change together.
                AddModified(_.isSystem);
                _isSystem = value;
            }
        }

        /// <summary>
        /// Flag
        /// </summary>
        public bool Flag
        {
            get { return _Flag; }
            set 
            {
                AddModified(_.Flag);
                _Flag = value;
            }
        }

        /// <summary>
        /// InputTime
        /// 添加日期
        /// </summary>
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
        /// <summary>
        /// 获取当前数据实体对应的表名。
        /// </summary>
        /// <returns>数据表名的字符串。</returns>
        public override string GetTableName()
        {
            // The table name is returned inside a pattern with {0} and {1} placeholders. The text
            // that goes into them is supplied by whatever formats this string, not by this class.
            return "{0}tbMyFavoritesColumn{1}";
        }

        /// <summary>
        /// 获取当前数据实体表的自增标识栏位。
        /// </summary>
        /// <returns>自增标识列。</returns>
        public override Field GetIdentityField()
        {
            return _.ID;
        }

        /// <summary>
        /// 获取当前数据实体表的主键栏位。
        /// </summary>
        /// <returns>数据表的主键栏位。</returns>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[1] {_.ID};
        }

        /// <summary>
        /// 获取当前数据实体表的栏位。
        /// </summary>
        /// <returns>栏位的数组。</returns>
        public override Field[] GetFields()
        {
            // This is the same sequence of nine columns that GetValues uses, pairing by index; for
            // example, position 6 is isSystem in both and position 8 is InputTime. Reordering one
            // array without the other would pair values with the wrong columns.
            return new Field[]{_.ID 
				,_.FolderID 
				,_.UserName 
				,_.FolderName 
				,_.FriendNum 
				,_.OrderID 
				,_.isSystem 
				,_.Flag 
				,_.InputTime};
        }

        /// <summary>
        /// 获取当前数据实体的值。
        /// </summary>
        /// <returns>值的数组。</returns>
        public override object[] GetValues()
        {
            // Integer and boolean fields are boxed into the object array. Strings go in as their
            // current references, which default to "" rather than null.
            return new object[]{_ID 
				,_FolderID 
				,_UserName 
				,_FolderName 
				,_FriendNum 
				,_OrderID 
				,_isSystem 
				,_Flag 
				,_InputTime};
        }

        /// <summary>
        /// 从 IDataReader 中读取当前的记录值进入当前的数据实体类中。
        /// </summary>
        /// <param name="reader">IDataReader 对象。</param>
        public override void SetValues(IDataReader reader)
        {
            // Each guard skips a column whose value in the current row is DBNull. That field then
            // keeps its prior value instead of being cleared; for example, a null FolderName
            // leaves it at "" on a new instance.
            if(!_.ID.IsDBNull(reader)) 
            {
                _ID = _.ID.GetInt32(reader);
            }
            if(!_.FolderID.IsDBNull(reader)) 
            {
                _FolderID = _.FolderID.GetInt32(reader);
            }
            if(!_.UserName.IsDBNull(reader)) 
            {
                _UserName = _.UserName.GetString(reader);
            }
            if(!_.FolderName.IsDBNull(reader)) 
            {
                _FolderName = _.FolderName.GetString(reader);
            }
            if(!_.FriendNum.IsDBNull(reader)) 
            {
                _FriendNum = _.FriendNum.GetInt32(reader);
            }
            if(!_.OrderID.IsDBNull(reader)) 
            {
                _OrderID = _.OrderID.GetInt32(reader);
            }
            if(!_.isSystem.IsDBNull(reader)) 
            {
                // Boolean columns are read with GetBoolean, unlike the GetInt32 reads used for the
                // integer columns above.
                _isSystem = _.isSystem.GetBoolean(reader);
            }
            if(!_.Flag.IsDBNull(reader)) 
            {
                _Flag = _.Flag.GetBoolean(reader);
            }
            if(!_.InputTime.IsDBNull(reader)) 
            {
                _InputTime = _.InputTime.GetDateTime(reader);
            }
        }
        #endregion


        #region Overrided Methods
        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
		
            return base.GetHashCode ();
        }
        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality reduces to reference identity: an object of another type fails the type
            // check, and a distinct tbMyFavoritesColumn with the same values falls through to
            // false.
            if (obj == null) { return false; }
            if (!(typeof(tbMyFavoritesColumn).IsAssignableFrom(obj.GetType()))) { return false; }
            if (((object) this) == obj) { return true; }
            return false;
        }
        #endregion

        public class _
        {
            /// <summary>
            /// All uses "*" instead of a single column and does not appear in GetFields or
            /// GetValues. Every other entry names one column of tbMyFavoritesColumn, listed in the
            /// order GetFields uses.
            /// </summary>
            public static Field All = new Field("All","tbMyFavoritesColumn","*");
			public static Field ID = new Field("ID","tbMyFavoritesColumn","ID");
			public static Field FolderID = new Field("FolderID","tbMyFavoritesColumn","FolderID");
			public static Field UserName = new Field("UserName","tbMyFavoritesColumn","UserName");
			public static Field FolderName = new Field("FolderName","tbMyFavoritesColumn","FolderName");
			public static Field FriendNum = new Field("FriendNum","tbMyFavoritesColumn","FriendNum");
			public static Field OrderID = new Field("OrderID","tbMyFavoritesColumn","OrderID");
			public static Field isSystem = new Field("isSystem","tbMyFavoritesColumn","isSystem");
			public static Field Flag = new Field("Flag","tbMyFavoritesColumn","Flag");
			public static Field InputTime = new Field("InputTime","tbMyFavoritesColumn","InputTime");

        }
    }
}
