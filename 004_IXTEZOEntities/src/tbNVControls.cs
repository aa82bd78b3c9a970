/*
 * Maps one row of the tbNVControls table onto an Entity subclass: each property setter passes its
 * matching static Field from the nested class _ to AddModified before storing the value. GetFields
 * and GetValues return arrays in the same column order, so position i in one matches position i in
 * the other. SetValues does the reverse, filling the backing fields from an IDataReader. ID is
 * both the identity field and the only primary-key field.
 */
using System;
using System.Data;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	/// <summary>
	/// 虚拟控件表
	/// </summary>
	[Serializable]
	public class tbNVControls : Entity
	{
		#region Model
		/// <summary>
		/// The backing fields are read by GetValues and written directly by SetValues, which
		/// bypasses the setters.
		/// </summary>
		private int _ID;
		private string _Title;
		private string _Mark;
		private string _PhotoPath;
		private string _ShortDesc;
		private string _Content;
		private bool _Enable;
		private DateTime _InputTime;
		private string _SQL;
		private int _OrderID;
		private int _TemplateType;
		public int ID
		{
			set
			{ 
				 this.AddModified(_.ID);
				this._ID=value;
			}
			get{return _ID;}
		}
		public string Title
		{
			set
			{ 
				 this.AddModified(_.Title);
				this._Title=value;
			}
			get{return _Title;}
		}
		public string Mark
		{
			set
			{ 
				 this.AddModified(_.Mark);
				this._Mark=value;
			}
			get{return _Mark;}
		}
		public string PhotoPath
		{
			set
			{ 
				 this.AddModified(_.PhotoPath);
				this._PhotoPath=value;
			}
			get{return _PhotoPath;}
		}
		public string ShortDesc
		{
			set
			{ 
				 this.AddModified(_.ShortDesc);
				this._ShortDesc=value;
			}
			get{return _ShortDesc;}
		}
		public string Content
		{
			set
			{ 
				 this.AddModified(_.Content);
				this._Content=value;
			}
			get{return _Content;}
		}
		public bool Enable
		{
			set
			{ 
				 this.AddModified(_.Enable);
				this._Enable=value;
			}
			get{return _Enable;}
		}
		public DateTime InputTime
		{
			set
			{ 
				 this.AddModified(_.InputTime);
				this._InputTime=value;
			}
			get{return _InputTime;}
		}
		public string SQL
		{
			set
			{ 
				 this.AddModified(_.SQL);
				this._SQL=value;
			}
			get{return _SQL;}
		}
		public int OrderID
		{
			set
			{ 
				 this.AddModified(_.OrderID);
				this._OrderID=value;
			}
			get{return _OrderID;}
		}
		public int TemplateType
		{
			set
			{ 
				 this.AddModified(_.TemplateType);
				this._TemplateType=value;
			}
			get{return _TemplateType;}
		}
		#endregion Model

        #region Methods

		/// <summary>
		/// Returns true only when obj is this very instance; the type check just rejects other
		/// types early, so two objects with the same ID are still unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null){
				return false;
			}

			if(!typeof(tbNVControls).IsAssignableFrom(obj.GetType())){
				return false;
			}
			return (object)this == obj;
		}

		/// <summary>
		/// Order must match GetValues and the field list: ID first, TemplateType last, eleven
		/// entries. A new column needs a backing field, a property, a Field in _, and matching
		/// entries here, in GetValues and in SetValues.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,_.Title,_.Mark,_.PhotoPath,_.ShortDesc,_.Content,_.Enable,_.InputTime,_.SQL,_.OrderID,_.TemplateType};
		}

		/// <summary>
		/// Delegates to the base hash, which keeps hashing consistent with the reference-only
		/// Equals above.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{_.ID};
		}

		/// <summary>
		/// Returns a composite format string with items {0} and {1} around the name, so it must go
		/// through string formatting before it is usable as a table name.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbNVControls{1}";
		}

		/// <summary>
		/// Reads the backing fields rather than the properties; index i pairs with GetFields()[i].
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{this._ID,this._Title,this._Mark,this._PhotoPath,this._ShortDesc,this._Content,this._Enable,this._InputTime,this._SQL,this._OrderID,this._TemplateType};
		}

		/// <summary>
		/// Each column is read only when it is not DBNull, so a NULL column leaves the field at its
		/// prior value (on a fresh object: 0, null, false or DateTime.MinValue). Values go straight
		/// into the backing fields, so AddModified is not called while loading.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)){
				_ID= _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)){
				_Title= _.Title.GetString(reader);
			}
			if(!_.Mark.IsDBNull(reader)){
				_Mark= _.Mark.GetString(reader);
			}
			if(!_.PhotoPath.IsDBNull(reader)){
				_PhotoPath= _.PhotoPath.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)){
				_ShortDesc= _.ShortDesc.GetString(reader);
			}
			if(!_.Content.IsDBNull(reader)){
				_Content= _.Content.GetString(reader);
			}
			if(!_.Enable.IsDBNull(reader)){
				_Enable= _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime= _.InputTime.GetDateTime(reader);
			}
			if(!_.SQL.IsDBNull(reader)){
				_SQL= _.SQL.GetString(reader);
			}
			if(!_.OrderID.IsDBNull(reader)){
				_OrderID= _.OrderID.GetInt32(reader);
			}
			if(!_.TemplateType.IsDBNull(reader)){
				_TemplateType= _.TemplateType.GetInt32(reader);
			}
		}

        #endregion Methods

        /// <summary>
        /// Static column descriptors, each built from a property name, the table name and a column
        /// name; every property setter and SetValues use them.
        /// </summary>
        public class _ {
			/// <summary>
			/// Uses "*" as its column, so it stands for every column at once and is left out of
			/// GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbNVControls", "*");
			/// <summary>
			///  ID
			/// </summary>
			public static Field ID = new Field("ID", "tbNVControls", "ID");
			/// <summary>
			///  标题
			/// </summary>
			public static Field Title = new Field("Title", "tbNVControls", "Title");
			/// <summary>
			///  标示
			/// </summary>
			public static Field Mark = new Field("Mark", "tbNVControls", "Mark");
			/// <summary>
			///  图片路径
			/// </summary>
			public static Field PhotoPath = new Field("PhotoPath", "tbNVControls", "PhotoPath");
			/// <summary>
			///  简介
			/// </summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbNVControls", "ShortDesc");
			/// <summary>
			///  内容
			/// </summary>
			public static Field Content = new Field("Content", "tbNVControls", "Content");
			/// <summary>
			///  是否启用
			/// </summary>
			public static Field Enable = new Field("Enable", "tbNVControls", "Enable");
			/// <summary>
			///  添加时间
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbNVControls", "InputTime");
			/// <summary>
			///  语句
			/// </summary>
			public static Field SQL = new Field("SQL", "tbNVControls", "SQL");
			/// <summary>
			///  排序ID
			/// </summary>
			public static Field OrderID = new Field("OrderID", "tbNVControls", "OrderID");
			/// <summary>
			///  模版类型
			/// </summary>
			public static Field TemplateType = new Field("TemplateType", "tbNVControls", "TemplateType");
		}
	}
}
