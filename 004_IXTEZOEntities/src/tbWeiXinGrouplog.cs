using System;
using System.Data;
using BlueCrystal.Data;
using System.Xml.Serialization;

using BlueCrystal;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbWeiXinGrouplog는(은) 테이블에 대한 모델
	/// </summary>
	[Serializable]
	public class tbWeiXinGrouplog : BlueCrystal.Data.Entity
	{
		#region Fields
		/// <summary>
		/// ID
		/// </summary>
		protected int _ID;
		/// <summary>
		/// SendGroupID
		/// </summary>
		protected int _SendGroupID;
		/// <summary>
		/// SendUsers
		/// </summary>
		protected string _SendUsers;
		/// <summary>
		/// InputTime
		/// </summary>
		protected DateTime _InputTime;
		/// <summary>
		/// SendCount
		/// </summary>
		protected int _SendCount;
		/// <summary>
		/// SuccessCount
		/// </summary>
		protected int _SuccessCount;
		/// <summary>
		/// FailureCount
		/// </summary>
		protected int _FailureCount;
		/// <summary>
		/// UID
		/// </summary>
		protected int _UID;
		/// <summary>
		/// Content
		/// </summary>
		protected string _Content;
		/// <summary>
		/// MsgID
		/// </summary>
		protected string _MsgID;
		/// <summary>
		/// Status
		/// </summary>
		protected string _Status;
		/// <summary>
		/// TotalCount
		/// </summary>
		protected int _TotalCount;
		#endregion
		#region Properties
	            /// <summary>
		/// ID
        /// </summary>
		public int ID
		{
		    get { return _ID; }
			// Every setter records the field as changed before storing the value, even when the
			// new value equals the old one, so assigning the same value still marks the column for
			// update.
			set { AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// SendGroupID
        /// </summary>
		public int SendGroupID
		{
		    get { return _SendGroupID; }
			set { AddModified(_.SendGroupID); _SendGroupID = value; }
		}

		/// <summary>
		/// SendUsers
        /// </summary>
		public string SendUsers
		{
		    get { return _SendUsers; }
			set { AddModified(_.SendUsers); _SendUsers = value; }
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
		/// SendCount
        /// </summary>
		public int SendCount
		{
		    get { return _SendCount; }
			set { AddModified(_.SendCount); _SendCount = value; }
		}

		/// <summary>
		/// SuccessCount
        /// </summary>
		public int SuccessCount
		{
		    get { return _SuccessCount; }
			set { AddModified(_.SuccessCount); _SuccessCount = value; }
		}

		/// <summary>
		/// FailureCount
        /// </summary>
		public int FailureCount
		{
		    get { return _FailureCount; }
			set { AddModified(_.FailureCount); _FailureCount = value; }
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

		/// <summary>
		/// MsgID
        /// </summary>
		public string MsgID
		{
		    get { return _MsgID; }
			set { AddModified(_.MsgID); _MsgID = value; }
		}

		/// <summary>
		/// Status
        /// </summary>
		public string Status
		{
		    get { return _Status; }
			set { AddModified(_.Status); _Status = value; }
		}

		/// <summary>
		/// TotalCount
        /// </summary>
		public int TotalCount
		{
		    get { return _TotalCount; }
			set { AddModified(_.TotalCount); _TotalCount = value; }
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
			return "{0}tbWeiXinGrouplog{1}";
		}

		/// <summary>
		/// 获取 整增量字段所对应的实体的属性
		/// </summary>
		public override Field GetIdentityField()
		{
			// ID is both the identity field and the sole primary key, so a value set on ID before
			// insert is not what the row ends up with unless the library reads it back.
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
			// The order here must match GetValues index for index; adding, removing or moving a
			// column means changing both arrays the same way.
			return new Field[] {
				_.ID,
				_.SendGroupID,
				_.SendUsers,
				_.InputTime,
				_.SendCount,
				_.SuccessCount,
				_.FailureCount,
				_.UID,
				_.Content,
				_.MsgID,
				_.Status,
				_.TotalCount 
};
		}

		/// <summary>
		/// 获取值集合
		/// </summary>
		public override object[] GetValues()
		{
			// Holds the raw backing fields in the same order as GetFields; unset strings stay null
			// and unset ints and the date stay at their defaults (0 and DateTime.MinValue).
			return new object[] {
				_ID,
				_SendGroupID,
				_SendUsers,
				_InputTime,
				_SendCount,
				_SuccessCount,
				_FailureCount,
				_UID,
				_Content,
				_MsgID,
				_Status,
				_TotalCount 
};
		}

		/// <summary>
		/// 设置值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column leaves the field as it was, so reading into a reused instance keeps
			// the earlier value rather than resetting it; these assignments also skip AddModified,
			// so a freshly read row reports no changes.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.SendGroupID.IsDBNull(reader)) _SendGroupID = _.SendGroupID.GetInt32(reader);
			if(!_.SendUsers.IsDBNull(reader)) _SendUsers = _.SendUsers.GetString(reader);
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if(!_.SendCount.IsDBNull(reader)) _SendCount = _.SendCount.GetInt32(reader);
			if(!_.SuccessCount.IsDBNull(reader)) _SuccessCount = _.SuccessCount.GetInt32(reader);
			if(!_.FailureCount.IsDBNull(reader)) _FailureCount = _.FailureCount.GetInt32(reader);
			if(!_.UID.IsDBNull(reader)) _UID = _.UID.GetInt32(reader);
			if(!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if(!_.MsgID.IsDBNull(reader)) _MsgID = _.MsgID.GetString(reader);
			if(!_.Status.IsDBNull(reader)) _Status = _.Status.GetString(reader);
			if(!_.TotalCount.IsDBNull(reader)) _TotalCount = _.TotalCount.GetInt32(reader);

		}

		/// <summary>
		/// 获取Hash值
		/// </summary>
		public override int GetHashCode()
		{
		    // Hashing stays with the base, so it does not depend on ID or any column value.
		    return base.GetHashCode();
		}

		/// <summary>
		/// 比较对象是否相等
		/// </summary>
		public override bool Equals(object obj)
		{
		    // Only the same instance is equal; two objects loaded from the same row compare
		    // unequal, and null or another type gives false.
		    if (obj == null) return false;
		    if (!typeof(tbWeiXinGrouplog).IsAssignableFrom(obj.GetType())) return false;
		    if (this == obj) return true;
		    return false;
		}
		#endregion

		#region 字段名称常量
		public new class _
		{
			public _() {}
			/// <summary>
			/// All maps to "*" for selecting every column; it is not part of GetFields and has no
			/// backing value.
			/// </summary>
			public static Field All = new Field("All","tbWeiXinGrouplog","*");
			/// <summary>
			/// ID
			/// </summary>
			public static Field ID = new Field("ID", "tbWeiXinGrouplog","ID");

			/// <summary>
			/// SendGroupID
			/// </summary>
			public static Field SendGroupID = new Field("SendGroupID", "tbWeiXinGrouplog","SendGroupID");

			/// <summary>
			/// SendUsers
			/// </summary>
			public static Field SendUsers = new Field("SendUsers", "tbWeiXinGrouplog","SendUsers");

			/// <summary>
			/// InputTime
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbWeiXinGrouplog","InputTime");

			/// <summary>
			/// SendCount
			/// </summary>
			public static Field SendCount = new Field("SendCount", "tbWeiXinGrouplog","SendCount");

			/// <summary>
			/// SuccessCount
			/// </summary>
			public static Field SuccessCount = new Field("SuccessCount", "tbWeiXinGrouplog","SuccessCount");

			/// <summary>
			/// FailureCount
			/// </summary>
			public static Field FailureCount = new Field("FailureCount", "tbWeiXinGrouplog","FailureCount");

			/// <summary>
			/// UID
			/// </summary>
			public static Field UID = new Field("UID", "tbWeiXinGrouplog","UID");

			/// <summary>
			/// Content
			/// </summary>
			public static Field Content = new Field("Content", "tbWeiXinGrouplog","Content");

			/// <summary>
			/// Status
			/// </summary>
			public static Field Status = new Field("Status", "tbWeiXinGrouplog","Status");

			/// <summary>
			/// MsgID
			/// </summary>
			public static Field MsgID = new Field("MsgID", "tbWeiXinGrouplog","MsgID");

			/// <summary>
			/// TotalCount
			/// </summary>
			public static Field TotalCount = new Field("TotalCount", "tbWeiXinGrouplog","TotalCount");
		}
		#endregion
	}
}
