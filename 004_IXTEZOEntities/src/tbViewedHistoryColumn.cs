/*
 * Maps one row of tbViewedHistoryColumn onto an entity object. The row has a title, a parent ID, a
 * short description, a display order and an enabled flag. Each setter passes its column descriptor
 * from the nested _ class to AddModified before storing the value, so the base Entity sees which
 * properties were changed in code. SetValues copies a reader row into the backing fields without
 * going through the setters. GetFields and GetValues describe the seven columns as two arrays that
 * line up by position, with ID as the identity field and sole primary key.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{

     /// <summary>
     /// 浏览量功能的点击对象分类
     /// </summary>
    [Serializable]
    public class tbViewedHistoryColumn : Entity
    {
        /////
        /// 分类ID
        ///
        protected int _ID;

        /////
        /// 分类名称
        ///
        protected string _Title;

        /////
        /// 点击对象的所属分类
        ///
        protected int _ParentID;

        /////
        /// 分类描述
        ///
        protected string _ShortDesc;

        /////
        /// 显示排序
        ///
        protected int _OrderID;

        /////
        /// 状态
        ///
        protected bool _Enable;

        /////
        /// 记录时间
        ///
        protected DateTime _InputTime;


        /// <summary>
        /// _ID is the only field not set here, so it defaults to 0. A new category starts disabled,
        /// with an empty Title and ShortDesc, ParentID and OrderID at 0, and InputTime at the
        /// current local time.
        /// </summary>
        public tbViewedHistoryColumn()
        {
            _Title = "";
            _ParentID = 0;
            _ShortDesc = "";
            _OrderID = 0;
            _Enable = false;
            _InputTime = DateTime.Now;
        }
        
        /////
        /// 分类ID
        ///
        public int ID
        {
            get { return _ID; }
            set { AddModified(_.ID); _ID = value; }
        }
        
        /////
        /// 分类名称
        ///
        public string Title
        {
            get { return _Title; }
            set { AddModified(_.Title); _Title = value; }
        }
        
        /////
        /// 点击对象的所属分类
        ///
        public int ParentID
        {
            get { return _ParentID; }
            // ParentID is stored exactly as given. Nothing here stops it from equalling the row's
            // own ID.
            set { AddModified(_.ParentID); _ParentID = value; }
        }
        
        /////
        /// 分类描述
        ///
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set { AddModified(_.ShortDesc); _ShortDesc = value; }
        }
        
        /////
        /// 显示排序
        ///
        public int OrderID
        {
            get { return _OrderID; }
            // OrderID is only stored and reported; the class does no sorting by it.
            set { AddModified(_.OrderID); _OrderID = value; }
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
        /// 记录时间
        ///
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        
        public override string GetTableName()
        {
            // The {0} and {1} placeholders wrap the table name and are filled outside this class.
            return @"{0}tbViewedHistoryColumn{1}";
        }
        
        public override Field GetIdentityField()
        {
           return _.ID;
        }
        
        /// <summary>
        /// A one-element array whose ID entry is the same descriptor returned by GetIdentityField.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[]{
                _.ID,
            };
        }
        
        public override Field[] GetFields()
        {
			// The order is ID, Title, ParentID, ShortDesc, OrderID, Enable, InputTime. GetValues
			// returns the backing fields in the same order, so a column added here needs its value
			// at the same index there.
			return new Field[]{
				_.ID,
				_.Title,
				_.ParentID,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime,
			};
        }
        
        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_Title,
				_ParentID,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime,
			};
        }
        
        /// <summary>
        /// Each column is copied only when it is not NULL. For example, a row whose ShortDesc is
        /// NULL keeps the empty string from the constructor, or the previous value if the instance
        /// is reused. No AddModified call is made while loading.
        /// </summary>
        public override void SetValues(System.Data.IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if (!_.ParentID.IsDBNull(reader))
				_ParentID = _.ParentID.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
        }
		
        public override int GetHashCode()
        {
            // Hash codes come from the base class and do not depend on the column values.
            return base.GetHashCode();
        }
		
        public override bool Equals(object obj)
        {
			if(obj==null)return false;
			if(!typeof( tbViewedHistoryColumn).IsAssignableFrom(obj.GetType()))return false;
			// Only this == obj yields true. Two instances holding the same ID are still unequal.
			if(this == obj) return true;
			
            return false;
        }
        /////
        /// tbViewedHistoryColumn表字段信息
        ///
        public class _
        {
		        
            /// <summary>
            /// All carries "*" instead of a column name and is not among the descriptors listed in
            /// GetFields.
            /// </summary>
            public static Field All = new Field("All", "tbViewedHistoryColumn", "*");

            /////
            /// 分类ID
            ///
            public static Field ID = new Field("ID", "tbViewedHistoryColumn", "ID");

            /////
            /// 分类名称
            ///
            public static Field Title = new Field("Title", "tbViewedHistoryColumn", "Title");

            /////
            /// 点击对象的所属分类
            ///
            public static Field ParentID = new Field("ParentID", "tbViewedHistoryColumn", "ParentID");

            /////
            /// 分类描述
            ///
            public static Field ShortDesc = new Field("ShortDesc", "tbViewedHistoryColumn", "ShortDesc");

            /////
            /// 显示排序
            ///
            public static Field OrderID = new Field("OrderID", "tbViewedHistoryColumn", "OrderID");

            /////
            /// 状态
            ///
            public static Field Enable = new Field("Enable", "tbViewedHistoryColumn", "Enable");

            /////
            /// 记录时间
            ///
            public static Field InputTime = new Field("InputTime", "tbViewedHistoryColumn", "InputTime");

        }

    }
}
