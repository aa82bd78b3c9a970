/*
 * Maps one row of the tbSitePageColumns table onto an object with seven columns, on top of the
 * Entity base from BlueCrystal.Data. Each property setter passes its column's static Field from
 * the nested _ class to AddModified and then stores the value. SetValues fills the fields straight
 * from an IDataReader and skips that call. GetFields and GetValues return parallel arrays in one
 * column order, and ID serves as both the identity field and the only primary key.
 */
using System;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities {

	/// <summary>
	/// tbSitePageColumns
	/// </summary>
	[Serializable]
	public class tbSitePageColumns : Entity {
		#region Variables Define
		/// <summary>
		/// The constructor does not set ID, so it stays 0 until SetValues reads it or the setter
		/// assigns it.
		/// </summary>
		protected int _ID;
		protected int _ParentID;
		protected string _Title;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion

		#region Constructor with No Parameter
		public tbSitePageColumns() {
			_ParentID = 0;
			_Title = "";
			_ShortDesc = "";
			_OrderID = 0;
			_Enable = false;
			// The default time is taken at construction, and SetValues replaces it only when the
			// row's InputTime is not DBNull.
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
				// AddModified runs on every assignment, before the store and with no comparison to
				// the old value, so assigning an unchanged value still passes ID to it.
				AddModified(_.ID);
				_ID = value; 
			}
			get { return _ID; }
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
		/// (排序)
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
			// Returns the text with its {0} and {1} slots around the table name, unformatted.
			return "{0}tbSitePageColumns{1}";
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
			// Position matters here: index i names the column whose value sits at index i in
			// GetValues, so index 2 is Title in both. All is not listed.
			return new Field[7]{
								_.ID,
								_.ParentID,
								_.Title,
								_.ShortDesc,
								_.OrderID,
								_.Enable,
								_.InputTime
			};
		}

		public override object[] GetValues() {
			return new object[7]{
								_ID,
								_ParentID,
								_Title,
								_ShortDesc,
								_OrderID,
								_Enable,
								_InputTime
			};
		}

		public override void SetValues(System.Data.IDataReader reader) {
			// A DBNull column is skipped and its field keeps its current value, so on a fresh
			// object a null Title stays "" and a null ID stays 0.
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.ParentID.IsDBNull(reader)){
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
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
		/// Only the same instance compares equal. The type check first turns away other types, and
		/// two objects loaded from one row with the same ID still give false.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) return false;
            if (!typeof(tbSitePageColumns).IsAssignableFrom(obj.GetType())) return false;
            if (this == obj) return true;
			return false;
		}
		#endregion Members Method
		/// <summary>
		/// These static Field descriptors are shared by all instances and used by the setters, the
		/// key methods, GetFields and SetValues, so renaming a column means changing its strings
		/// here.
		/// </summary>
		public class _ {
			public static Field All = new Field("All", "tbSitePageColumns", "*");
			
			public static Field ID = new Field("ID", "tbSitePageColumns", "ID");
			public static Field ParentID = new Field("ParentID", "tbSitePageColumns", "ParentID");
			public static Field Title = new Field("Title", "tbSitePageColumns", "Title");
			public static Field ShortDesc = new Field("ShortDesc", "tbSitePageColumns", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "tbSitePageColumns", "OrderID");
			public static Field Enable = new Field("Enable", "tbSitePageColumns", "Enable");
			public static Field InputTime = new Field("InputTime", "tbSitePageColumns", "InputTime");
		}

	}
}
