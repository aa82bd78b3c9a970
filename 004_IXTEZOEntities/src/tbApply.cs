/*
 * Maps one row of the tbApply table to an object and back through the Entity base class. The
 * static Fields in _ name the columns. The setters call AddModified with the matching Field before
 * storing each value. GetFields and GetValues give the columns and the values in the same order,
 * and SetValues loads a row from an IDataReader without touching the setters. ID is the identity
 * column and the sole primary key column.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	///企业联盟申请  tbApply:
	/// </summary>
	[Serializable]
	public class tbApply :Entity
	{
		/// <summary>
		/// There is one static Field per column, and All maps to "*" for selecting every column.
		/// These objects are shared across all instances.
		/// </summary>
		public class _{
			public static Field All = new Field("All","tbApply","*");
			public static Field ID = new Field("ID","tbApply","ID");
			public static Field Url = new Field("Url", "tbApply", "Url");
			public static Field Name = new Field("Name", "tbApply", "Name");
			public static Field Type = new Field("Type", "tbApply", "Type");
			public static Field PhotoPath = new Field("PhotoPath", "tbApply", "PhotoPath");
			public static Field Content = new Field("Content", "tbApply", "Content");
			public static Field UserName = new Field("UserName", "tbApply", "UserName");
			public static Field Phone = new Field("Phone", "tbApply", "Phone");
			public static Field Email = new Field("Email", "tbApply", "Email");
			public static Field State = new Field("State", "tbApply", "State");
			public static Field QQ = new Field("QQ", "tbApply", "QQ");
			public static Field InputTime = new Field("InputTime", "tbApply", "InputTime");
		}
		#region Model
		/// <summary>
		/// On a new instance Type and State start at 0, the first value listed in their property
		/// comments, until something assigns them.
		/// </summary>
		protected int _ID;
		protected string _Url;
		protected string _Name;
		protected int _Type;
		protected string _PhotoPath;
		protected string _Content;
		protected string _UserName;
		protected string _Phone;
		protected string _Email;
		protected int _State;
		protected string _QQ;
		protected DateTime _InputTime;
		/// <summary>
		/// 申请ID
		/// </summary>
		public int ID
		{
			// AddModified runs before the assignment in every setter, so any property that is
			// assigned is reported, even if its value does not change.
			set{ AddModified(_.ID); _ID = value;}
			get{return _ID;}
		}
		/// <summary>
		/// 网站网址
		/// </summary>
		public string Url
		{
			set{AddModified(_.Url); _Url = value;}
			get{return _Url;}
		}
		/// <summary>
		/// 网站名称/公司名
		/// </summary>
		public string Name
		{
			set{AddModified(_.Name); _Name = value;}
			get{return _Name;}
		}
		/// <summary>
		/// 0:个人网站 1:公司网站
		/// </summary>
		public int Type
		{
			set{AddModified(_.Type); _Type = value;}
			get{return _Type;}
		}
		/// <summary>
		/// logo地址
		/// </summary>
		public string PhotoPath
		{
			set{AddModified(_.PhotoPath); _PhotoPath = value;}
			get{return _PhotoPath;}
		}
		/// <summary>
		/// 网站简介
		/// </summary>
		public string Content
		{
			set{AddModified(_.Content); _Content = value;}
			get{return _Content;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string UserName
		{
			set{AddModified(_.UserName); _UserName = value;}
			get{return _UserName;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string Phone
		{
			set{AddModified(_.Phone); _Phone = value;}
			get{return _Phone;}
		}
		/// <summary>
		/// Email
		/// </summary>
		public string Email
		{
			set{AddModified(_.Email); _Email = value;}
			get{return _Email;}
		}
		/// <summary>
		/// 0:未读 1:已读
		/// </summary>
		public int State
		{
			set{AddModified(_.State); _State = value;}
			get{return _State;}
		}
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			set{AddModified(_.QQ); _QQ = value;}
			get{return _QQ;}
		}
		/// <summary>
		/// 申请时间
		/// </summary>
		public DateTime InputTime
		{
			set{AddModified(_.InputTime); _InputTime = value;}
			get{return _InputTime;}
		}
		#endregion Model

		#region Method
		/// <summary>
		/// The {0} and {1} around the name are format placeholders, so the returned text is not the
		/// plain table name.
		/// </summary>
		public override string GetTableName() {return "{0}tbApply{1}";}
		public override Field GetIdentityField() {return _.ID;}
		/// <summary>
		/// The key array has exactly one entry, the same ID Field that GetIdentityField returns.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		/// <summary>
		/// GetValues must list its values in this same order. For example, State sits at index 9 in
		/// both arrays, and moving it in only one array would pair it with the wrong value.
		/// </summary>
		public override Field[] GetFields(){
			return new Field[]{
			_.ID,
				_.Url,
				_.Name,
				_.Type,
				_.PhotoPath,
				_.Content,
				_.UserName,
				_.Phone,
				_.Email,
				_.State,
				_.QQ,
				_.InputTime};
		}

		/// <summary>
		/// Unset strings are boxed as null. Unset ints are boxed as 0, and an unset InputTime as
		/// DateTime.MinValue.
		/// </summary>
		public override object[] GetValues(){
			return new object[]{
				_ID,
				_Url,
				_Name,
				_Type,
				_PhotoPath,
				_Content,
				_UserName,
				_Phone,
				_Email,
				_State,
				_QQ,
				_InputTime};
		}

		/// <summary>
		/// Each non-null column is copied into its backing field. A DB null leaves the old value in
		/// place, so a reused instance can keep data from an earlier row. Because the setters are
		/// bypassed, none of these loads is passed to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Url.IsDBNull(reader)){
				_Url = _.Url.GetString(reader);
			}
			if(!_.Name.IsDBNull(reader)){
				_Name = _.Name.GetString(reader);
			}
			if(!_.Type.IsDBNull(reader)){
				_Type = _.Type.GetInt32(reader);
			}
			if(!_.PhotoPath.IsDBNull(reader)){
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if(!_.Content.IsDBNull(reader)){
				_Content = _.Content.GetString(reader);
			}
			if(!_.UserName.IsDBNull(reader)){
				_UserName = _.UserName.GetString(reader);
			}
			if(!_.Phone.IsDBNull(reader)){
				_Phone = _.Phone.GetString(reader);
			}
			if(!_.Email.IsDBNull(reader)){
				_Email = _.Email.GetString(reader);
			}
			if(!_.State.IsDBNull(reader)){
				_State = _.State.GetInt32(reader);
			}
			if(!_.QQ.IsDBNull(reader)){
				_QQ = _.QQ.GetString(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}
		#endregion Method
        /// <summary>
        /// The base class supplies the hash.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Only the identical reference compares equal. A non-tbApply object, or a separate tbApply
        /// with identical values, returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbApply).IsAssignableFrom(obj.GetType())) return false;
            if ((object)this == obj) return true;
            return false;
        }
    }
}
