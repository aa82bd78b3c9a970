/*
 * Maps one row of the tbMyfavorite table onto an object on the BlueCrystal.Data Entity base: a
 * user ID, a column ID, title, photo path and URL strings, an Enable flag and a timestamp, keyed
 * by the identity column ID. The nested class _ defines one static Field per column. Property
 * setters report that Field to AddModified and then assign. GetFields and GetValues return
 * matching column and value arrays, and SetValues fills the fields from the current IDataReader
 * row while skipping DBNull columns. Both the constructor and SetValues write fields directly, so
 * neither marks a column through AddModified.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 

namespace IXTEZO.Entities
{
    /// <summary>
    /// tbMyfavorite.
    /// tbMyfavorite。
    /// </summary>
    [Serializable]
    public class tbMyfavorite:Entity
    {
        #region Fields
        /// <summary>
        /// _ID gets no explicit default and stays 0 on a new instance; GetIdentityField and
        /// GetPrimaryKeyFields both return its Field.
        /// </summary>
        protected int _ID;
        protected int _UserID;
        protected int _ColumnID;
        protected string _Title;
        protected string _PhotoPath;
        protected string _URL;
        protected bool _Enable;
        protected DateTime _InputTime;
        #endregion

        #region Constructor
        /// <summary>
        /// The defaults bypass the property setters, so AddModified sees none of them. InputTime
        /// captures the local time of construction.
        /// </summary>
        public tbMyfavorite ()
        {
            _UserID = 0;
            _ColumnID = 0;
            _Title = "";
            _PhotoPath = "";
            _URL = "";
            // Enable alone among the booleans in these entities starts true, so a new instance
            // that is never set keeps that value in GetValues.
            _Enable = true;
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
                // AddModified is called before the value changes and without checking whether it
                // differs, so any assignment, even an identical one, reports the column.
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
        /// ColumnID
        /// 收藏夹分类ID
        /// </summary>
        public int ColumnID
        {
            get { return _ColumnID; }
            set 
            {
                AddModified(_.ColumnID);
                _ColumnID = value;
            }
        }

        /// <summary>
        /// Title
        /// 收藏标题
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
        /// PhotoPath
        /// 收藏图片
        /// </summary>
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set 
            {
                AddModified(_.PhotoPath);
                _PhotoPath = value;
            }
        }

        /// <summary>
        /// URL
        /// 收藏链接
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set 
            {
                AddModified(_.URL);
                _URL = value;
            }
        }

        /// <summary>
        /// Enable
        /// 是否开通
        /// </summary>
        public bool Enable
        {
            get { return _Enable; }
            set 
            {
                AddModified(_.Enable);
                _Enable = value;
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
            // The returned pattern keeps its {0} and {1} composite-format placeholders around the
            // name. The text that fills them comes from whatever formats the string.
            return "{0}tbMyfavorite{1}";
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
            // The eight Fields here line up index by index with the values from GetValues; for
            // example, index 5 is URL in both arrays. Any new column must take the same position
            // in both, with its own Field in _ and a read in SetValues.
            return new Field[]{_.ID 
				,_.UserID 
				,_.ColumnID 
				,_.Title 
				,_.PhotoPath 
				,_.URL 
				,_.Enable 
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
				,_ColumnID 
				,_Title 
				,_PhotoPath 
				,_URL 
				,_Enable 
				,_InputTime};
        }

        /// <summary>
        /// 从 IDataReader 中读取当前的记录值进入当前的数据实体类中。
        /// </summary>
        /// <param name="reader">IDataReader 对象。</param>
        public override void SetValues(IDataReader reader)
        {
            // A column is copied only when it is not DBNull in the current row, so a null leaves
            // the field at its earlier value; for example, a null Enable on a fresh instance
            // leaves it true.
            if(!_.ID.IsDBNull(reader)) 
            {
                _ID = _.ID.GetInt32(reader);
            }
            if(!_.UserID.IsDBNull(reader)) 
            {
                _UserID = _.UserID.GetInt32(reader);
            }
            if(!_.ColumnID.IsDBNull(reader)) 
            {
                _ColumnID = _.ColumnID.GetInt32(reader);
            }
            if(!_.Title.IsDBNull(reader)) 
            {
                _Title = _.Title.GetString(reader);
            }
            if(!_.PhotoPath.IsDBNull(reader)) 
            {
                _PhotoPath = _.PhotoPath.GetString(reader);
            }
            if(!_.URL.IsDBNull(reader)) 
            {
                _URL = _.URL.GetString(reader);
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
            // Returns true only for this same instance. Another tbMyfavorite with equal column
            // values passes the type check but still yields false.
            if (obj == null) { return false; }
            if (!(typeof(tbMyfavorite).IsAssignableFrom(obj.GetType()))) { return false; }
            if (((object) this) == obj) { return true; }
            return false;
        }
        #endregion

        public class _
        {
            /// <summary>
            /// All holds "*" as its column text and is kept out of GetFields. The other entries
            /// each name one column of tbMyfavorite, in the same order as GetFields.
            /// </summary>
            public static Field All = new Field("All","tbMyfavorite","*");
			public static Field ID = new Field("ID","tbMyfavorite","ID");
			public static Field UserID = new Field("UserID","tbMyfavorite","UserID");
			public static Field ColumnID = new Field("ColumnID","tbMyfavorite","ColumnID");
			public static Field Title = new Field("Title","tbMyfavorite","Title");
			public static Field PhotoPath = new Field("PhotoPath","tbMyfavorite","PhotoPath");
			public static Field URL = new Field("URL","tbMyfavorite","URL");
			public static Field Enable = new Field("Enable","tbMyfavorite","Enable");
			public static Field InputTime = new Field("InputTime","tbMyfavorite","InputTime");

        }
    }
}
