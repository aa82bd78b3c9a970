using System;
using System.Data;
using BlueCrystal.Data;
using System.Xml.Serialization;

using BlueCrystal;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbWeiXinSource는(은) 테이블에 대한 모델
	/// </summary>
	[Serializable]
	public class tbWeiXinSource : BlueCrystal.Data.Entity
	{
		#region Fields
		/// <summary>
		/// ID
		/// </summary>
		protected int _ID;
		/// <summary>
		/// Title
		/// </summary>
		protected string _Title;
		/// <summary>
		/// MediaType
		/// </summary>
		protected string _MediaType;
		/// <summary>
		/// InputTime
		/// </summary>
		protected DateTime _InputTime;
		/// <summary>
		/// OverdueTime
		/// </summary>
		protected DateTime _OverdueTime;
		/// <summary>
		/// MediaID
		/// </summary>
		protected string _MediaID;
		/// <summary>
		/// UID
		/// </summary>
		protected int _UID;
		/// <summary>
		/// Content
		/// </summary>
		protected string _Content;
		#endregion
		#region Properties
	            /// <summary>
		/// ID
        /// </summary>
		public int ID
		{
		    get { return _ID; }
			// Setters mark the field changed before storing, even when the value is unchanged.
			set { AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// Title
        /// </summary>
		public string Title
		{
		    get { return _Title; }
			set { AddModified(_.Title); _Title = value; }
		}

		/// <summary>
		/// MediaType
        /// </summary>
		public string MediaType
		{
		    get { return _MediaType; }
			set { AddModified(_.MediaType); _MediaType = value; }
		}

		/// <summary>
		/// InputTime
        /// </summary>
		public DateTime InputTime
		{
		    get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		}

		/// <summary>
		/// OverdueTime
        /// </summary>
		public DateTime OverdueTime
		{
		    get { return _OverdueTime; }
			set { AddModified(_.OverdueTime); _OverdueTime = value; }
		}

		/// <summary>
		/// MediaID
        /// </summary>
		public string MediaID
		{
		    get { return _MediaID; }
			set { AddModified(_.MediaID); _MediaID = value; }
		}

		/// <summary>
		/// UID
        /// </summary>
		public int UID
		{
		    get { return _UID; }
			set { AddModified(_.UID); _UID = value; }
		}

		/// <summary>
		/// Content
        /// </summary>
		public string Content
		{
		    get { return _Content; }
			set { AddModified(_.Content); _Content = value; }
		}
		#endregion
		#region Override Methods
		/// <summary>
		/// 获取 表格名
		/// </summary>
		public override String GetTableName()
		{
			// The name carries two format placeholders, {0} before and {1} after, so callers must
			// format it before it is a usable table name.
			return "{0}tbWeiXinSource{1}";
		}

		/// <summary>
		/// 获取 整增量字段所对应的实体的属性
		/// </summary>
		public override Field GetIdentityField()
		{
			// ID is both the identity field and the sole primary key of this table.
			return _.ID;
		}

		/// <summary>
		/// 获取 主键字段集合
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.ID,
};
		}

		/// <summary>
		/// 获取字段集合
		/// </summary>
		public override Field[] GetFields()
		{
			// The order here must match GetValues index for index; a column added to one array
			// must go in the same place in the other.
			return new Field[] {
				_.ID,
				_.Title,
				_.MediaType,
				_.InputTime,
				_.OverdueTime,
				_.MediaID,
				_.UID,
				_.Content 
};
		}

		/// <summary>
		/// 获取值集合
		/// </summary>
		public override object[] GetValues()
		{
			// Raw backing values in GetFields order; an unset OverdueTime or InputTime stays at
			// DateTime.MinValue.
			return new object[] {
				_ID,
				_Title,
				_MediaType,
				_InputTime,
				_OverdueTime,
				_MediaID,
				_UID,
				_Content 
};
		}

		/// <summary>
		/// 设置值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column leaves the field untouched, so a NULL OverdueTime reads as
			// DateTime.MinValue on a new instance, or the earlier value on a reused one; no change
			// is recorded.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if(!_.MediaType.IsDBNull(reader)) _MediaType = _.MediaType.GetString(reader);
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if(!_.OverdueTime.IsDBNull(reader)) _OverdueTime = _.OverdueTime.GetDateTime(reader);
			if(!_.MediaID.IsDBNull(reader)) _MediaID = _.MediaID.GetString(reader);
			if(!_.UID.IsDBNull(reader)) _UID = _.UID.GetInt32(reader);
			if(!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);

		}

		/// <summary>
		/// 获取Hash值
		/// </summary>
		public override int GetHashCode()
		{
		    // Hashing stays with the base and ignores every column value.
		    return base.GetHashCode();
		}

		/// <summary>
		/// 比较对象是否相等
		/// </summary>
		public override bool Equals(object obj)
		{
		    // Only the same instance is equal; separate loads of one row compare unequal, and null
		    // or another type gives false.
		    if (obj == null) return false;
		    if (!typeof(tbWeiXinSource).IsAssignableFrom(obj.GetType())) return false;
		    if (this == obj) return true;
		    return false;
		}
		#endregion

		#region 字段名称常量
		public new class _
		{
			public _() {}
			/// <summary>
			/// All maps to "*" and is not listed in GetFields.
			/// </summary>
			public static Field All = new Field("All","tbWeiXinSource","*");
			/// <summary>
			/// ID
			/// </summary>
			public static Field ID = new Field("ID", "tbWeiXinSource","ID");

			/// <summary>
			/// Title
			/// </summary>
			public static Field Title = new Field("Title", "tbWeiXinSource","Title");

			/// <summary>
			/// MediaType
			/// </summary>
			public static Field MediaType = new Field("MediaType", "tbWeiXinSource","MediaType");

			/// <summary>
			/// InputTime
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbWeiXinSource","InputTime");

			/// <summary>
			/// OverdueTime
			/// </summary>
			public static Field OverdueTime = new Field("OverdueTime", "tbWeiXinSource","OverdueTime");

			/// <summary>
			/// MediaID
			/// </summary>
			public static Field MediaID = new Field("MediaID", "tbWeiXinSource","MediaID");

			/// <summary>
			/// UID
			/// </summary>
			public static Field UID = new Field("UID", "tbWeiXinSource","UID");

			/// <summary>
			/// Content
			/// </summary>
			public static Field Content = new Field("Content", "tbWeiXinSource","Content");
		}
		#endregion
	}
}
