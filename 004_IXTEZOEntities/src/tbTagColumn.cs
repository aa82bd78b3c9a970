/*
 * Wraps one tbTagColumn row of seven columns as an Entity subclass, with each column described by
 * a static Field in the nested _ class. Setters call AddModified with that Field before storing.
 * SetValues reads each non-DBNull column from an IDataReader into the field directly. GetFields
 * and GetValues list the columns in one shared order, with Title placed before ParentID.
 */
using System;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities {

	/// <summary>
	/// tbTagColumn
	/// </summary>
	[Serializable]
	public class tbTagColumn : Entity {
		#region Variables Define
		/// <summary>
		/// ID is left unset by the constructor and so starts at 0.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion

		#region Constructor with No Parameter
		public tbTagColumn() {
			_Title = "";
			_ParentID = 0;
			_ShortDesc = "";
			_OrderID = 0;
			_Enable = false;
			// InputTime defaults to the construction time, and a NULL InputTime in a loaded row
			// keeps that value.
			_InputTime = System.DateTime.Now;
		}
		#endregion Constructor

		#region Properties Define

		/// <summary>
		/// (ID主键)
		/// </summary>
		public int ID
		{
			set { 
				// Every assignment reaches AddModified, even when the new value equals the old
				// one.
				AddModified(_.ID);
				_ID = value; 
			}
			get { return _ID; }
		}
		/// <summary>
		/// (标题)
		/// </summary>
		public string Title
		{
			set { 
				AddModified(_.Title);
				_Title = value; 
			}
			get { return _Title; }
		}
		/// <summary>
		/// (父ID)
		/// </summary>
		public int ParentID
		{
			set { 
				AddModified(_.ParentID);
				_ParentID = value; 
			}
			get { return _ParentID; }
		}
		/// <summary>
		/// (简介)
		/// </summary>
		public string ShortDesc
		{
			set { 
				AddModified(_.ShortDesc);
				_ShortDesc = value; 
			}
			get { return _ShortDesc; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int OrderID
		{
			set { 
				AddModified(_.OrderID);
				_OrderID = value; 
			}
			get { return _OrderID; }
		}
		/// <summary>
		/// (状态)
		/// </summary>
		public bool Enable
		{
			set { 
				AddModified(_.Enable);
				_Enable = value; 
			}
			get { return _Enable; }
		}
		/// <summary>
		/// (时间)
		/// </summary>
		public DateTime InputTime
		{
			set { 
				AddModified(_.InputTime);
				_InputTime = value; 
			}
			get { return _InputTime; }
		}
		#endregion

		#region Members Method
		public override string GetTableName() {
			// The returned text still contains the {0} and {1} slots.
			return "{0}tbTagColumn{1}";
		}

		public override Field GetIdentityField() {
			return _.ID;
		} 
		public override Field[] GetPrimaryKeyFields() {
			return new Field[1]{
				_.ID,
			};
		}

		public override Field[] GetFields() {
			// This order matches GetValues index for index. Index 1 is Title and index 2 is
			// ParentID in both, so reordering one array alone would pair values with the wrong
			// columns.
			return new Field[7]{
								_.ID,
								_.Title,
								_.ParentID,
								_.ShortDesc,
								_.OrderID,
								_.Enable,
								_.InputTime
			};
		}

		public override object[] GetValues() {
			return new object[7]{
								_ID,
								_Title,
								_ParentID,
								_ShortDesc,
								_OrderID,
								_Enable,
								_InputTime
			};
		}

		public override void SetValues(System.Data.IDataReader reader) {
			// A DBNull column is skipped and its field keeps its prior value. On a new object a
			// null ParentID stays 0 and a null Title stays "".
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
			}
			if(!_.ParentID.IsDBNull(reader)){
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)){
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.OrderID.IsDBNull(reader)){
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// The result is true only for the very same instance, so separately loaded objects with
		/// equal ID are unequal.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) return false;
            if (!typeof(tbTagColumn).IsAssignableFrom(obj.GetType())) return false;
            if (this == obj) return true;
			return false;
		}
		#endregion Members Method
		/// <summary>
		/// These static descriptors are shared by every instance and read by the setters, the key
		/// methods, GetFields and SetValues. All, with "*", is not one of the seven listed columns.
		/// </summary>
		public class _ {
			public static Field All = new Field("All", "tbTagColumn", "*");
			
			public static Field ID = new Field("ID", "tbTagColumn", "ID");
			public static Field Title = new Field("Title", "tbTagColumn", "Title");
			public static Field ParentID = new Field("ParentID", "tbTagColumn", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "tbTagColumn", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "tbTagColumn", "OrderID");
			public static Field Enable = new Field("Enable", "tbTagColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "tbTagColumn", "InputTime");
		}

	}
}
