/*
 * Maps one row of the tbMessageLog table, holding a user ID, a title, two integer counts and a
 * timestamp, onto an object built on the Entity base from BlueCrystal.Data. The nested class _
 * holds one static Field per column, and the other members work through those Fields. Property
 * setters pass their Field to AddModified before storing the value. GetFields and GetValues return
 * columns and current values in matching order, and SetValues fills the backing fields from the
 * current IDataReader row. Because SetValues and the constructor write the fields directly, only
 * later property sets report anything to AddModified.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 

namespace IXTEZO.Entities
{
    /// <summary>
    /// tbMessageLog.
    /// tbMessageLog。
    /// </summary>
    [Serializable]
    public class tbMessageLog:Entity
    {
        #region Fields
        /// <summary>
        /// The constructor never sets _ID, so a new instance has ID 0 until SetValues or the ID
        /// setter assigns it. GetIdentityField and GetPrimaryKeyFields both name this column.
        /// </summary>
        protected int _ID;
        protected int _UserID;
        protected string _Title;
        protected int _NumOk;
        protected int _NumErr;
        protected DateTime _InputTime;
        #endregion

        #region Constructor
        /// <summary>
        /// Defaults go straight into the fields, not through the properties, so none of them is
        /// passed to AddModified. InputTime takes the local clock time at the moment of
        /// construction.
        /// </summary>
        public tbMessageLog ()
        {
            _UserID = 0;
            _Title = "";
            _NumOk = 0;
            _NumErr = 0;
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
                // Each set calls AddModified before storing, even when the new value equals the
                // old one, because no comparison is made.
                AddModified(_.ID);
                _ID = value;
            }
        }

        /// <summary>
        /// UserID
        /// 用户Id
        /// </summary>
        public int UserID
        {
            get { return _UserID; }
            set 
            {
                AddModified(_.UserID);
                _UserID = value;
            }
        }

        /// <summary>
        /// Title
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set 
            {
                AddModified(_.Title);
                _Title = value;
            }
        }

        /// <summary>
        /// NumOk
        /// 成功条数
        /// </summary>
        public int NumOk
        {
            get { return _NumOk; }
            set 
            {
                AddModified(_.NumOk);
                _NumOk = value;
            }
        }

        /// <summary>
        /// NumErr
        /// 失败条数
        /// </summary>
        public int NumErr
        {
            get { return _NumErr; }
            set 
            {
                AddModified(_.NumErr);
                _NumErr = value;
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
            // The pattern is returned with the {0} and {1} composite-format placeholders still
            // unfilled around the table name, so callers get a pattern rather than a finished
            // name.
            return "{0}tbMessageLog{1}";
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
            // This order must match GetValues position by position; for example, index 3 is NumOk
            // in both arrays. A new column needs the same index in both arrays, a static Field in
            // _, and a branch in SetValues.
            return new Field[]{_.ID 
				,_.UserID 
				,_.Title 
				,_.NumOk 
				,_.NumErr 
				,_.InputTime};
        }

        /// <summary>
        /// 获取当前数据实体的值。
        /// </summary>
        /// <returns>值的数组。</returns>
        public override object[] GetValues()
        {
            return new object[]{_ID 
				,_UserID 
				,_Title 
				,_NumOk 
				,_NumErr 
				,_InputTime};
        }

        /// <summary>
        /// 从 IDataReader 中读取当前的记录值进入当前的数据实体类中。
        /// </summary>
        /// <param name="reader">IDataReader 对象。</param>
        public override void SetValues(IDataReader reader)
        {
            // A column is copied only when the row holds a non-null value. On DBNull the field
            // keeps what it already had, which for a fresh instance is the constructor default: 0,
            // an empty string or the creation time.
            if(!_.ID.IsDBNull(reader)) 
            {
                _ID = _.ID.GetInt32(reader);
            }
            if(!_.UserID.IsDBNull(reader)) 
            {
                _UserID = _.UserID.GetInt32(reader);
            }
            if(!_.Title.IsDBNull(reader)) 
            {
                _Title = _.Title.GetString(reader);
            }
            if(!_.NumOk.IsDBNull(reader)) 
            {
                _NumOk = _.NumOk.GetInt32(reader);
            }
            if(!_.NumErr.IsDBNull(reader)) 
            {
                _NumErr = _.NumErr.GetInt32(reader);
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
            // After the null and type checks, only this same instance returns true, so two
            // separate objects with identical column values never compare equal.
            if (obj == null) { return false; }
            if (!(typeof(tbMessageLog).IsAssignableFrom(obj.GetType()))) { return false; }
            if (((object) this) == obj) { return true; }
            return false;
        }
        #endregion

        public class _
        {
            /// <summary>
            /// All carries "*" as its column text and is left out of GetFields. The remaining
            /// entries each pair a column with the table name tbMessageLog.
            /// </summary>
            public static Field All = new Field("All","tbMessageLog","*");
			public static Field ID = new Field("ID","tbMessageLog","ID");
			public static Field UserID = new Field("UserID","tbMessageLog","UserID");
			public static Field Title = new Field("Title","tbMessageLog","Title");
			public static Field NumOk = new Field("NumOk","tbMessageLog","NumOk");
			public static Field NumErr = new Field("NumErr","tbMessageLog","NumErr");
			public static Field InputTime = new Field("InputTime","tbMessageLog","InputTime");

        }
    }
}
