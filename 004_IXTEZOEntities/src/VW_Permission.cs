/*
 * Maps one row of the VW_Permission view onto a BlueCrystal.Data entity that GetReadOnly marks as
 * read-only. Eight protected fields back eight plain properties, and the nested class _ holds one
 * static Field per column. GetFields lists those Field objects, and SetValues reads through them.
 * GetFields and GetValues must stay index-aligned so each value pairs with its column. Equality
 * ignores the column values.
 */
using System;
using System.Data;
using BlueCrystal.Data;
#pragma warning disable 1591
namespace IXTEZO.Entities
{
    /// <summary>
    ///判断管理员权限视图POCO类，实体类：VW_Permission。
    /// </summary>
    [Serializable]
    public class VW_Permission : Entity
    {
        #region 成员变量
        /// <summary>
        /// All eight fields keep their type defaults until SetValues assigns them, so an unset
        /// ParentID reads as 0 and an unset InputTime as DateTime.MinValue.
        /// </summary>
        protected int _ID;
        protected int _ParentID;
        protected string _Title;
        protected string _shortDesc;
        protected bool _Enable;
        protected DateTime _InputTime;
        protected string _ReName;
        protected string _sid;
        #endregion

        #region 构造函数和析构函数
        /// <summary>
        /// VW_Permission构造函数。
        /// </summary>
        public VW_Permission()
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
            // Setters do no validation; zero or negative IDs are stored as given.
            set { _ID = value; }
        }

        /// <summary>
        /// ParentID
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            // ParentID is an ordinary int. A NULL in the view leaves 0 on a new instance, and that
            // 0 cannot be told apart from a stored 0.
            set { _ParentID = value; }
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
        /// shortDesc
        /// </summary>
        public string shortDesc
        {
            get { return _shortDesc; }
            set { _shortDesc = value; }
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
        /// ReName
        /// </summary>
        public string ReName
        {
            get { return _ReName; }
            set { _ReName = value; }
        }

        /// <summary>
        /// sid
        /// </summary>
        public string sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        #endregion

        #region 基础方法
        /// <summary>
        /// 返回数据库表名称。
        /// </summary>
        public override string GetTableName()
        {
            // Returned unformatted, with {0} and {1} left around the view name for the caller to
            // fill.
            return "{0}VW_Permission{1}";
        }

        /// <summary>
        /// 返回数据库表是否为只读。
        /// </summary>
        public override bool GetReadOnly()
        {
            // Always true for this view entity.
            return true;
        }

        /// <summary>
        /// 返回所有字段信息。
        /// </summary>
        public override Field[] GetFields()
        {
            // Eight descriptors in the same order as GetValues, ID at index 0 through sid at index
            // 7. Reordering one array without the other would pair values with the wrong columns.
            return new Field[] {
                _.ID,
                _.ParentID,
                _.Title,
                _.shortDesc,
                _.Enable,
                _.InputTime,
                _.ReName,
                _.sid
			};
        }

        /// <summary>
        /// 返回所有属性值。
        /// </summary>
        public override object[] GetValues()
        {
            // Boxes ID, ParentID, Enable and InputTime by value, so later property changes do not
            // alter an array already returned.
            return new object[] {
                _ID,
                _ParentID,
                _Title,
                _shortDesc,
                _Enable,
                _InputTime,
                _ReName,
                _sid
			};
        }

        /// <summary>
        /// 根据读取的数据库记录设置所有属性值。
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // Every read is guarded by IsDBNull. A NULL column is skipped, not converted, so the
            // field keeps whatever it held before the call.
            if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if(!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
            if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if(!_.shortDesc.IsDBNull(reader)) _shortDesc = _.shortDesc.GetString(reader);
            if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if(!_.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
            if(!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
        }

        /// <summary>
        /// Returns the Entity hash unchanged, independent of the eight columns.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Null, or any object outside VW_Permission's type family, returns false. Beyond that only
        /// this == obj decides, so two instances holding the same row values are never compared
        /// field by field.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)    return false;

            // The check is for assignability, not exact type, so a subclass instance passes.
            if (!typeof(VW_Permission).IsAssignableFrom(obj.GetType()))
                return false;

            if (this == obj)
                return true;

            // Reached for any other VW_Permission-compatible object, whatever its values.
            return false;
        }
        #endregion

        #region 字段名称静态类
        /// <summary>
        /// VW_Permission字段信息。
        /// </summary>
        public class _
        {
            /// <summary>
            /// ID字段信息。
            /// </summary>
            public static Field ID = new Field("ID", "VW_Permission", "ID");
            /// <summary>
            /// ParentID字段信息。
            /// </summary>
            public static Field ParentID = new Field("ParentID", "VW_Permission", "ParentID");
            /// <summary>
            /// Title字段信息。
            /// </summary>
            public static Field Title = new Field("Title", "VW_Permission", "Title");
            /// <summary>
            /// shortDesc字段信息。
            /// </summary>
            public static Field shortDesc = new Field("shortDesc", "VW_Permission", "shortDesc");
            /// <summary>
            /// Enable字段信息。
            /// </summary>
            public static Field Enable = new Field("Enable", "VW_Permission", "Enable");
            /// <summary>
            /// InputTime字段信息。
            /// </summary>
            public static Field InputTime = new Field("InputTime", "VW_Permission", "InputTime");
            /// <summary>
            /// ReName字段信息。
            /// </summary>
            public static Field ReName = new Field("ReName", "VW_Permission", "ReName");
            /// <summary>
            /// sid字段信息。
            /// </summary>
            public static Field sid = new Field("sid", "VW_Permission", "sid");
        }
        #endregion
    }
}
#pragma warning restore 1591
