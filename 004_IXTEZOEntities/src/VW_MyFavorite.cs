/*
 * Holds one row of the VW_Myfavorite view as an entity for the BlueCrystal.Data layer and reports
 * itself as read-only. Each column has a protected backing field behind a plain property, and the
 * nested class _ supplies one static Field descriptor per column. GetFields and GetValues return
 * parallel arrays in one fixed column order. SetValues fills the fields from an IDataReader
 * through those same descriptors. Equals never compares column values.
 */
using System;
using System.Data;
using BlueCrystal.Data;
#pragma warning disable 1591
namespace IXTEZO.Entities
{
    /// <summary>
    ///用户收藏视图POCO类，实体类：VW_Myfavorite。
    /// </summary>
    [Serializable]
    public class VW_Myfavorite : Entity
    {
        #region 成员变量
        /// <summary>
        /// Backing fields start at their type defaults (0, null, false, DateTime.MinValue). They
        /// keep those values when the matching column is DBNull, because SetValues then skips the
        /// assignment.
        /// </summary>
        protected int _ID;
        protected int _UserID;
        protected int _ColumnID;
        protected string _Title;
        protected string _PhotoPath;
        protected string _URL;
        protected bool _Enable;
        protected DateTime _InputTime;
        protected string _FolderName;
        #endregion

        #region 构造函数和析构函数
        /// <summary>
        /// VW_Myfavorite构造函数。
        /// </summary>
        public VW_Myfavorite()
        {
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            // Setters store the value as given, with no checks.
            set { _ID = value; }
        }

        /// <summary>
        /// UserID
        /// </summary>
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// ColumnID
        /// </summary>
        public int ColumnID
        {
            get { return _ColumnID; }
            set { _ColumnID = value; }
        }

        /// <summary>
        /// Title
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// PhotoPath
        /// </summary>
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set { _PhotoPath = value; }
        }

        /// <summary>
        /// URL
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public bool Enable
        {
            get { return _Enable; }
            set { _Enable = value; }
        }

        /// <summary>
        /// InputTime
        /// </summary>
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { _InputTime = value; }
        }

        /// <summary>
        /// FolderName
        /// </summary>
        public string FolderName
        {
            get { return _FolderName; }
            set { _FolderName = value; }
        }

        #endregion

        #region 基础方法
        /// <summary>
        /// 返回数据库表名称。
        /// </summary>
        public override string GetTableName()
        {
            // The view name is returned unformatted, with {0} before it and {1} after it. The
            // caller fills both placeholders, so both braces must stay.
            return "{0}VW_Myfavorite{1}";
        }

        /// <summary>
        /// 返回数据库表是否为只读。
        /// </summary>
        public override bool GetReadOnly()
        {
            // Always true, so the entity reports itself read-only to whatever consults
            // Entity.GetReadOnly.
            return true;
        }

        /// <summary>
        /// 返回所有字段信息。
        /// </summary>
        public override Field[] GetFields()
        {
            // Order matters: position i here must describe the value at position i in GetValues,
            // for example index 3 is Title in both. A new column has to go in at the same index in
            // both arrays and also needs a read in SetValues.
            return new Field[] {
                _.ID,
                _.UserID,
                _.ColumnID,
                _.Title,
                _.PhotoPath,
                _.URL,
                _.Enable,
                _.InputTime,
                _.FolderName
			};
        }

        /// <summary>
        /// 返回所有属性值。
        /// </summary>
        public override object[] GetValues()
        {
            // Value types are boxed into the array, so ID, UserID, ColumnID, Enable and InputTime
            // are copies taken at call time. Later property changes do not alter an array already
            // returned.
            return new object[] {
                _ID,
                _UserID,
                _ColumnID,
                _Title,
                _PhotoPath,
                _URL,
                _Enable,
                _InputTime,
                _FolderName
			};
        }

        /// <summary>
        /// 根据读取的数据库记录设置所有属性值。
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // Each column is checked for DBNull before it is read, so a NULL leaves the field's
            // current value in place instead of being converted. If one instance is reused for a
            // second row, a NULL column keeps the first row's value.
            if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if(!_.UserID.IsDBNull(reader)) _UserID = _.UserID.GetInt32(reader);
            if(!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
            if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
            if(!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
            if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if(!_.FolderName.IsDBNull(reader)) _FolderName = _.FolderName.GetString(reader);
        }

        /// <summary>
        /// Returns the Entity hash unchanged; no column value feeds it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Column values take no part here. Null, or an object not assignable to VW_Myfavorite,
        /// gives false; otherwise the result is whatever this == obj yields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)    return false;

            // IsAssignableFrom also accepts subclasses of VW_Myfavorite, so their instances pass
            // this check.
            if (!typeof(VW_Myfavorite).IsAssignableFrom(obj.GetType()))
                return false;

            if (this == obj)
                return true;

            return false;
        }
        #endregion

        #region 字段名称静态类
        /// <summary>
        /// VW_Myfavorite字段信息。
        /// </summary>
        public class _
        {
            /// <summary>
            /// ID字段信息。
            /// </summary>
            public static Field ID = new Field("ID", "VW_Myfavorite", "ID");
            /// <summary>
            /// UserID字段信息。
            /// </summary>
            public static Field UserID = new Field("UserID", "VW_Myfavorite", "UserID");
            /// <summary>
            /// ColumnID字段信息。
            /// </summary>
            public static Field ColumnID = new Field("ColumnID", "VW_Myfavorite", "ColumnID");
            /// <summary>
            /// Title字段信息。
            /// </summary>
            public static Field Title = new Field("Title", "VW_Myfavorite", "Title");
            /// <summary>
            /// PhotoPath字段信息。
            /// </summary>
            public static Field PhotoPath = new Field("PhotoPath", "VW_Myfavorite", "PhotoPath");
            /// <summary>
            /// URL字段信息。
            /// </summary>
            public static Field URL = new Field("URL", "VW_Myfavorite", "URL");
            /// <summary>
            /// Enable字段信息。
            /// </summary>
            public static Field Enable = new Field("Enable", "VW_Myfavorite", "Enable");
            /// <summary>
            /// InputTime字段信息。
            /// </summary>
            public static Field InputTime = new Field("InputTime", "VW_Myfavorite", "InputTime");
            /// <summary>
            /// FolderName字段信息。
            /// </summary>
            public static Field FolderName = new Field("FolderName", "VW_Myfavorite", "FolderName");
        }
        #endregion
    }
}
#pragma warning restore 1591
