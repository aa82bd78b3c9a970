/*
 * Maps rows of the VW_SiteMap view onto a read-only entity with fourteen columns. The nested _
 * class holds one shared Field per column, and the protected members hold the values of one row.
 * The base Entity reaches both through the overrides at the end. GetFields and GetValues return
 * parallel arrays in the same column order, and SetValues copies a reader row into the members,
 * skipping NULL columns. Equality is by reference only.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Enums;
using BlueCrystal.Config;
using BlueCrystal.Ext;
using BlueCrystal.Web.UI;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
    /// <summary>
    /// Serializable lets the runtime serializers copy the per-row members of an instance; the
    /// static Field descriptors in _ belong to the class and are not part of any instance's
    /// serialized state.
    /// </summary>
    [Serializable()]
    public class VW_SiteMap : Entity
    {
        /// <summary>
        /// Holds one static Field per column, created once when the type is initialised and shared
        /// by every instance. SetValues reads the reader through these same objects, and GetFields
        /// hands them out.
        /// </summary>
        public class _{
            /// <summary>
            /// Each descriptor gets the column name as its first and third arguments and the view
            /// name as its second; every column below follows the same pattern, so a new column
            /// needs a matching entry here.
            /// </summary>
            public static Field ID = new Field("ID", "VW_SiteMap", "ID");

			public static Field ColumnID = new Field("ColumnID", "VW_SiteMap", "ColumnID");

			public static Field Title = new Field("Title", "VW_SiteMap", "Title");

			public static Field PhotoName = new Field("PhotoName", "VW_SiteMap", "PhotoName");

			public static Field PhotoPath = new Field("PhotoPath", "VW_SiteMap", "PhotoPath");

			public static Field URL = new Field("URL", "VW_SiteMap", "URL");

			public static Field MURL = new Field("MURL", "VW_SiteMap", "MURL");

			public static Field ChangeFreq = new Field("ChangeFreq", "VW_SiteMap", "ChangeFreq");

			public static Field Priority = new Field("Priority", "VW_SiteMap", "Priority");

			public static Field OrderID = new Field("OrderID", "VW_SiteMap", "OrderID");

			public static Field Enable = new Field("Enable", "VW_SiteMap", "Enable");

			public static Field InputTime = new Field("InputTime", "VW_SiteMap", "InputTime");

			public static Field ColumnName = new Field("ColumnName", "VW_SiteMap", "ColumnName");

			public static Field SID = new Field("SID", "VW_SiteMap", "SID");
        }
        
        /// <summary>
        /// On a fresh instance any member that SetValues skips keeps its CLR default: a NULL ID,
        /// ColumnID or OrderID reads as 0, a NULL Enable as false and a NULL string as null, the
        /// same as a stored zero or false.
        /// </summary>
        protected int _ID;
		protected int _ColumnID;
		protected string _Title;
		protected string _PhotoName;
		protected string _PhotoPath;
		protected string _URL;
		protected string _MURL;
		protected string _ChangeFreq;
		/// <summary>
		/// Priority is kept as text and read with GetString, so no numeric range is checked
		/// anywhere in this class.
		/// </summary>
		protected string _Priority;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ColumnName;
		protected string _SID;
        /// <summary>
        /// This and the other properties are plain pass-throughs with no validation; a set changes
        /// only the backing member.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set {
                _ID = value;
            }
        }
        
        public int ColumnID
        {
            get { return _ColumnID; }
            set {
                _ColumnID = value;
            }
        }
        
        public string Title
        {
            get { return _Title; }
            set {
                _Title = value;
            }
        }
        
        public string PhotoName
        {
            get { return _PhotoName; }
            set {
                _PhotoName = value;
            }
        }
        
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set {
                _PhotoPath = value;
            }
        }
        
        public string URL
        {
            get { return _URL; }
            set {
                _URL = value;
            }
        }
        
        public string MURL
        {
            get { return _MURL; }
            set {
                _MURL = value;
            }
        }
        
        public string ChangeFreq
        {
            get { return _ChangeFreq; }
            set {
                _ChangeFreq = value;
            }
        }
        
        public string Priority
        {
            get { return _Priority; }
            set {
                _Priority = value;
            }
        }
        
        public int OrderID
        {
            get { return _OrderID; }
            set {
                _OrderID = value;
            }
        }
        
        public bool Enable
        {
            get { return _Enable; }
            set {
                _Enable = value;
            }
        }
        
        public DateTime InputTime
        {
            get { return _InputTime; }
            set {
                _InputTime = value;
            }
        }
        
        public string ColumnName
        {
            get { return _ColumnName; }
            set {
                _ColumnName = value;
            }
        }
        
        public string SID
        {
            get { return _SID; }
            set {
                _SID = value;
            }
        }
        
        /// <summary>
        /// Returns a composite-format template with {0} before and {1} after the view name, not a
        /// bare name; it comes back unformatted, so whatever consumes it must supply both
        /// arguments.
        /// </summary>
        public override string GetTableName() {
			return @"{0}VW_SiteMap{1}";
		}
		
		/// <summary>
		/// Always true, so every instance reports itself to the base class as read-only.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}		

        /// <summary>
        /// A new array is built on each call, so changing it does not affect later calls. Its order
        /// must match GetValues index for index; for example, index 10 is Enable in both arrays,
        /// and reordering only one of them would pair values with the wrong columns.
        /// </summary>
        public override Field[] GetFields() {
            Field[] allFields = { _.ID, _.ColumnID, _.Title, _.PhotoName, _.PhotoPath, _.URL, _.MURL, _.ChangeFreq, _.Priority, _.OrderID, _.Enable, _.InputTime, _.ColumnName, _.SID};
            return allFields;
        }
	
        /// <summary>
        /// Value-type members are boxed into the array, so it is a snapshot: later property sets do
        /// not change an array already returned. Unset strings appear as null entries, not
        /// DBNull.Value.
        /// </summary>
        public override object[] GetValues(){
            object[] values ={_ID, _ColumnID, _Title, _PhotoName, _PhotoPath, _URL, _MURL, _ChangeFreq, _Priority, _OrderID, _Enable, _InputTime, _ColumnName, _SID}; 
            return values;
        }
        
        /// <summary>
        /// Each column is tested with IsDBNull before its typed getter runs, so a NULL leaves the
        /// member untouched rather than resetting it. If one instance is reused across rows, any
        /// column that is NULL in the next row keeps the previous row's value.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.ColumnID.IsDBNull(reader))
			{
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.PhotoName.IsDBNull(reader))
			{
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if (!_.PhotoPath.IsDBNull(reader))
			{
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if (!_.URL.IsDBNull(reader))
			{
				_URL = _.URL.GetString(reader);
			}
			if (!_.MURL.IsDBNull(reader))
			{
				_MURL = _.MURL.GetString(reader);
			}
			if (!_.ChangeFreq.IsDBNull(reader))
			{
				_ChangeFreq = _.ChangeFreq.GetString(reader);
			}
			if (!_.Priority.IsDBNull(reader))
			{
				_Priority = _.Priority.GetString(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				// A NULL InputTime leaves DateTime.MinValue on a fresh instance, which cannot be
				// told apart from a stored minimum date.
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.ColumnName.IsDBNull(reader))
			{
				_ColumnName = _.ColumnName.GetString(reader);
			}
			if (!_.SID.IsDBNull(reader))
			{
				_SID = _.SID.GetString(reader);
			}
        }
        
        /// <summary>
        /// Delegates to the base hash; Equals below compares by reference, so two instances holding
        /// the same row values still count as different.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Objects of any type that is not VW_SiteMap or a subclass of it are rejected here.
            if (!(typeof(VW_SiteMap).IsAssignableFrom(obj.GetType())))
            {
                return false;
            }
            else
            {
                // obj has the static type object, so == is a reference comparison, and only the
                // very same instance returns true.
                if (this == obj)return true;
			}
			// Any other VW_SiteMap, even one with identical column values, falls through to false.
			return false;
        }
    }
}
