/*
 * Maps rows of the VW_SiteMapColumn view onto a read-only entity with twelve columns. Shared
 * static Field descriptors in _ name each column, and protected members hold one row. The base
 * Entity uses GetFields and GetValues as a pair of arrays in matching order, and SetValues fills
 * the members from a reader while skipping NULL columns. Instances are equal only to themselves.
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
    /// Only the instance members are serialized; the static descriptors in _ stay with the class.
    /// </summary>
    [Serializable()]
    public class VW_SiteMapColumn : Entity
    {
        /// <summary>
        /// One Field per column, built once at type initialisation and shared by every instance;
        /// SetValues and GetFields both go through these objects.
        /// </summary>
        public class _{
            public static Field ID = new Field("ID", "VW_SiteMapColumn", "ID");

			public static Field ParentID = new Field("ParentID", "VW_SiteMapColumn", "ParentID");

			public static Field Title = new Field("Title", "VW_SiteMapColumn", "Title");

			public static Field URL = new Field("URL", "VW_SiteMapColumn", "URL");

			public static Field ShortDesc = new Field("ShortDesc", "VW_SiteMapColumn", "ShortDesc");

			public static Field PhotoName = new Field("PhotoName", "VW_SiteMapColumn", "PhotoName");

			public static Field PhotoPath = new Field("PhotoPath", "VW_SiteMapColumn", "PhotoPath");

			public static Field OrderID = new Field("OrderID", "VW_SiteMapColumn", "OrderID");

			public static Field Enable = new Field("Enable", "VW_SiteMapColumn", "Enable");

			public static Field InputTime = new Field("InputTime", "VW_SiteMapColumn", "InputTime");

			public static Field ReName = new Field("ReName", "VW_SiteMapColumn", "ReName");

			/// <summary>
			/// The lower-case name sid is used as it stands in the member, the property and both
			/// arrays, so any new reference to this column must use the same spelling.
			/// </summary>
			public static Field sid = new Field("sid", "VW_SiteMapColumn", "sid");
        }
        
        /// <summary>
        /// A column that is NULL in the row leaves its member at the CLR default on a fresh
        /// instance, so ParentID and OrderID read as 0, Enable as false and strings as null.
        /// </summary>
        protected int _ID;
		protected int _ParentID;
		protected string _Title;
		protected string _URL;
		protected string _ShortDesc;
		protected string _PhotoName;
		protected string _PhotoPath;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ReName;
		protected string _sid;
        /// <summary>
        /// The properties only get and set their backing members, with no checks.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set {
                _ID = value;
            }
        }
        
        public int ParentID
        {
            get { return _ParentID; }
            set {
                _ParentID = value;
            }
        }
        
        public string Title
        {
            get { return _Title; }
            set {
                _Title = value;
            }
        }
        
        public string URL
        {
            get { return _URL; }
            set {
                _URL = value;
            }
        }
        
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set {
                _ShortDesc = value;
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
        
        public string ReName
        {
            get { return _ReName; }
            set {
                _ReName = value;
            }
        }
        
        public string sid
        {
            get { return _sid; }
            set {
                _sid = value;
            }
        }
        
        /// <summary>
        /// Returns a format template with {0} and {1} around the view name; both placeholders are
        /// left for the consumer to fill.
        /// </summary>
        public override string GetTableName() {
			return @"{0}VW_SiteMapColumn{1}";
		}
		
		/// <summary>
		/// Always true, so the base class treats every instance as read-only.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}		

        /// <summary>
        /// The twelve descriptors here must stay in the same order as the values in GetValues; for
        /// example, index 1 is ParentID and index 8 is Enable in both arrays.
        /// </summary>
        public override Field[] GetFields() {
            Field[] allFields = { _.ID, _.ParentID, _.Title, _.URL, _.ShortDesc, _.PhotoName, _.PhotoPath, _.OrderID, _.Enable, _.InputTime, _.ReName, _.sid};
            return allFields;
        }
	
        /// <summary>
        /// Boxes the current members into a new array, giving a snapshot that later property sets
        /// do not change.
        /// </summary>
        public override object[] GetValues(){
            object[] values ={_ID, _ParentID, _Title, _URL, _ShortDesc, _PhotoName, _PhotoPath, _OrderID, _Enable, _InputTime, _ReName, _sid}; 
            return values;
        }
        
        /// <summary>
        /// Each column is checked with IsDBNull first and read only when it holds a value. A reused
        /// instance therefore keeps the previous row's value wherever the new row has NULL.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.ParentID.IsDBNull(reader))
			{
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.URL.IsDBNull(reader))
			{
				_URL = _.URL.GetString(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.PhotoName.IsDBNull(reader))
			{
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if (!_.PhotoPath.IsDBNull(reader))
			{
				_PhotoPath = _.PhotoPath.GetString(reader);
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
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.ReName.IsDBNull(reader))
			{
				_ReName = _.ReName.GetString(reader);
			}
			if (!_.sid.IsDBNull(reader))
			{
				_sid = _.sid.GetString(reader);
			}
        }
        
        /// <summary>
        /// Uses the base hash, while Equals below is by reference, so equal column values do not
        /// make two instances equal.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Non-VW_SiteMapColumn objects fail this test; instances of subclasses pass it.
            if (!(typeof(VW_SiteMapColumn).IsAssignableFrom(obj.GetType())))
            {
                return false;
            }
            else
            {
                // Because obj is typed as object, == compares references, so only the same
                // instance yields true.
                if (this == obj)return true;
			}
			return false;
        }
    }
}
