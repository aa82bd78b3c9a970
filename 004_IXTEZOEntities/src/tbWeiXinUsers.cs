using System;
using System.Data;
using BlueCrystal.Data;
using System.Xml.Serialization;

using BlueCrystal;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbWeiXinUsers는(은) 테이블에 대한 모델
	/// </summary>
	[Serializable]
	public class tbWeiXinUsers : BlueCrystal.Data.Entity
	{
		#region Fields
		/// <summary>
		/// ID
		/// </summary>
		protected int _ID;
		/// <summary>
		/// Name
		/// </summary>
		protected string _Name;
		/// <summary>
		/// Token
		/// </summary>
		protected string _Token;
		/// <summary>
		/// Appid
		/// </summary>
		protected string _Appid;
		/// <summary>
		/// AppSecret
		/// </summary>
		protected string _AppSecret;
		/// <summary>
		/// Content
		/// </summary>
		protected string _Content;
		/// <summary>
		/// InputTime
		/// </summary>
		protected DateTime _InputTime;
		/// <summary>
		/// Enable
		/// </summary>
		protected bool _Enable;
		/// <summary>
		/// guid
		/// </summary>
		protected string _guid;
		/// <summary>
		/// baseID
		/// </summary>
		protected string _baseID;
		/// <summary>
		/// TPToken
		/// </summary>
		protected string _tptoken;
		/// <summary>
		/// TPURL
		/// </summary>
		protected string _tpurl;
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
		/// Name
        /// </summary>
		public string Name
		{
		    get { return _Name; }
			set { AddModified(_.Name); _Name = value; }
		}

		/// <summary>
		/// Token
        /// </summary>
		public string Token
		{
		    get { return _Token; }
			set { AddModified(_.Token); _Token = value; }
		}

		/// <summary>
		/// Appid
        /// </summary>
		public string Appid
		{
		    get { return _Appid; }
			set { AddModified(_.Appid); _Appid = value; }
		}

		/// <summary>
		/// AppSecret
        /// </summary>
		public string AppSecret
		{
		    get { return _AppSecret; }
			set { AddModified(_.AppSecret); _AppSecret = value; }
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
		/// InputTime
        /// </summary>
		public DateTime InputTime
		{
		    get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		}

		/// <summary>
		/// Enable
        /// </summary>
		public bool Enable
		{
		    get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value; }
		}

		/// <summary>
		/// guid
        /// </summary>
		public string GUID
		{
		    // The property is GUID but the backing field and the column constant are lowercase
		    // guid; renaming either must keep the column name "guid".
		    get { return _guid; }
			set { AddModified(_.guid); _guid = value; }
		}

		/// <summary>
		/// baseID
        /// </summary>
		public string BaseID
		{
		    // The property is BaseID while the column constant stays baseID, matching the column
		    // name.
		    get { return _baseID; }
			set { AddModified(_.baseID); _baseID = value; }
		}

		/// <summary>
		/// TPToken
        /// </summary>
		public string TPToken
		{
		    get { return _tptoken; }
			// The property, the constant and the column are TPToken, while the backing field is
			// lowercase _tptoken.
			set { AddModified(_.TPToken); _tptoken = value; }
		}

		/// <summary>
		/// TPURL
        /// </summary>
		public string TPURL
		{
		    get { return _tpurl; }
			set { AddModified(_.TPURL); _tpurl = value; }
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
			return "{0}tbWeiXinUsers{1}";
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
			// The order must match GetValues index for index; here the backing fields for guid,
			// baseID, TPToken and TPURL are named differently from their properties, so check both
			// arrays by position when editing.
			return new Field[] {
				_.ID,
				_.Name,
				_.Token,
				_.Appid,
				_.AppSecret,
				_.Content,
				_.InputTime,
				_.Enable,
				_.guid,
				_.baseID,
				_.TPToken,
				_.TPURL 
};
		}

		/// <summary>
		/// 获取值集合
		/// </summary>
		public override object[] GetValues()
		{
			// Values come from the backing fields in GetFields order; an unset Enable is false and
			// an unset InputTime is DateTime.MinValue.
			return new object[] {
				_ID,
				_Name,
				_Token,
				_Appid,
				_AppSecret,
				_Content,
				_InputTime,
				_Enable,
				_guid,
				_baseID,
				_tptoken,
				_tpurl 
};
		}

		/// <summary>
		/// 设置值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column leaves the field untouched, so a NULL Enable reads as false on a new
			// instance; no change is recorded by these assignments.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.Name.IsDBNull(reader)) _Name = _.Name.GetString(reader);
			if(!_.Token.IsDBNull(reader)) _Token = _.Token.GetString(reader);
			if(!_.Appid.IsDBNull(reader)) _Appid = _.Appid.GetString(reader);
			if(!_.AppSecret.IsDBNull(reader)) _AppSecret = _.AppSecret.GetString(reader);
			if(!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			// Enable is read with GetBoolean, so the column must hold a value the reader can
			// return as a boolean.
			if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if(!_.guid.IsDBNull(reader)) _guid = _.guid.GetString(reader);
			if(!_.baseID.IsDBNull(reader)) _baseID = _.baseID.GetString(reader);
			if(!_.TPToken.IsDBNull(reader)) _tptoken = _.TPToken.GetString(reader);
			if(!_.TPURL.IsDBNull(reader)) _tpurl = _.TPURL.GetString(reader);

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
		    if (!typeof(tbWeiXinUsers).IsAssignableFrom(obj.GetType())) return false;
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
			public static Field All = new Field("All","tbWeiXinUsers","*");
			/// <summary>
			/// ID
			/// </summary>
			public static Field ID = new Field("ID", "tbWeiXinUsers","ID");

			/// <summary>
			/// Name
			/// </summary>
			public static Field Name = new Field("Name", "tbWeiXinUsers","Name");

			/// <summary>
			/// Token
			/// </summary>
			public static Field Token = new Field("Token", "tbWeiXinUsers","Token");

			/// <summary>
			/// Appid
			/// </summary>
			public static Field Appid = new Field("Appid", "tbWeiXinUsers","Appid");

			/// <summary>
			/// AppSecret
			/// </summary>
			public static Field AppSecret = new Field("AppSecret", "tbWeiXinUsers","AppSecret");

			/// <summary>
			/// Content
			/// </summary>
			public static Field Content = new Field("Content", "tbWeiXinUsers","Content");

			/// <summary>
			/// InputTime
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbWeiXinUsers","InputTime");

			/// <summary>
			/// Enable
			/// </summary>
			public static Field Enable = new Field("Enable", "tbWeiXinUsers","Enable");

			/// <summary>
			/// guid
			/// </summary>
			public static Field guid = new Field("guid", "tbWeiXinUsers","guid");

			/// <summary>
			/// baseID
			/// </summary>
			public static Field baseID = new Field("baseID", "tbWeiXinUsers","baseID");

			/// <summary>
			/// TPToken
			/// </summary>
			public static Field TPToken = new Field("TPToken", "tbWeiXinUsers","TPToken");

			/// <summary>
			/// TPURL
			/// </summary>
			public static Field TPURL = new Field("TPURL", "tbWeiXinUsers","TPURL");
		}
		#endregion
	}
}
