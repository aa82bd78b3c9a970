/*
 * Maps rows of the VW_SitePage view onto a read-only entity with eighteen columns. Most of them
 * are text, including the page's title, keywords, description and five template strings. The
 * nested _ class supplies one shared Field per column, and the protected members carry one row.
 * GetFields and GetValues return parallel arrays in one fixed order for the base Entity. SetValues
 * fills the members from a reader, leaving NULL columns untouched. Equality holds only between a
 * reference and itself.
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
    /// The runtime serializers copy the per-row members; the static Field descriptors in _ are not
    /// part of an instance.
    /// </summary>
    [Serializable()]
    public class VW_SitePage : Entity
    {
        /// <summary>
        /// Eighteen static descriptors, created once per type and shared across instances.
        /// GetFields returns them, and SetValues uses each one to test and read its own column.
        /// </summary>
        public class _{
            public static Field ID = new Field("ID", "VW_SitePage", "ID");

			public static Field ColumnID = new Field("ColumnID", "VW_SitePage", "ColumnID");

			public static Field Title = new Field("Title", "VW_SitePage", "Title");

			public static Field PageTitle = new Field("PageTitle", "VW_SitePage", "PageTitle");

			public static Field PageKeyword = new Field("PageKeyword", "VW_SitePage", "PageKeyword");

			public static Field PageDescription = new Field("PageDescription", "VW_SitePage", "PageDescription");

			public static Field HeadTemplate = new Field("HeadTemplate", "VW_SitePage", "HeadTemplate");

			public static Field MainMenuTemplate = new Field("MainMenuTemplate", "VW_SitePage", "MainMenuTemplate");

			/// <summary>
			/// SearchEngenTemplate is spelled this way in the descriptor name, the member, the
			/// property and both arrays, so a rename has to touch every one of them together.
			/// </summary>
			public static Field SearchEngenTemplate = new Field("SearchEngenTemplate", "VW_SitePage", "SearchEngenTemplate");

			public static Field ChildMenuTemplate = new Field("ChildMenuTemplate", "VW_SitePage", "ChildMenuTemplate");

			public static Field TailTemplate = new Field("TailTemplate", "VW_SitePage", "TailTemplate");

			public static Field PageURL = new Field("PageURL", "VW_SitePage", "PageURL");

			public static Field ShortDesc = new Field("ShortDesc", "VW_SitePage", "ShortDesc");

			public static Field Flag = new Field("Flag", "VW_SitePage", "Flag");

			public static Field Enable = new Field("Enable", "VW_SitePage", "Enable");

			public static Field InputTime = new Field("InputTime", "VW_SitePage", "InputTime");

			public static Field ColumnName = new Field("ColumnName", "VW_SitePage", "ColumnName");

			/// <summary>
			/// The descriptor name sid is lower case here, unlike ID and the other mixed-case names
			/// in this class.
			/// </summary>
			public static Field sid = new Field("sid", "VW_SitePage", "sid");
        }
        
        /// <summary>
        /// On a fresh instance, columns skipped as NULL leave these members at their defaults: ID
        /// and ColumnID are 0, Flag and Enable are false, InputTime is DateTime.MinValue and every
        /// string is null.
        /// </summary>
        protected int _ID;
		protected int _ColumnID;
		protected string _Title;
		protected string _PageTitle;
		protected string _PageKeyword;
		protected string _PageDescription;
		/// <summary>
		/// The five template members hold whatever text the view returns; no format is checked
		/// here.
		/// </summary>
		protected string _HeadTemplate;
		protected string _MainMenuTemplate;
		protected string _SearchEngenTemplate;
		protected string _ChildMenuTemplate;
		protected string _TailTemplate;
		protected string _PageURL;
		protected string _ShortDesc;
		/// <summary>
		/// Flag and Enable are two separate booleans read the same way, so a NULL in either is
		/// indistinguishable from a stored false.
		/// </summary>
		protected bool _Flag;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ColumnName;
		protected string _sid;
        /// <summary>
        /// Like the other properties, ID only reads and writes its backing member, with no
        /// validation or change tracking.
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
        
        public string PageTitle
        {
            get { return _PageTitle; }
            set {
                _PageTitle = value;
            }
        }
        
        public string PageKeyword
        {
            get { return _PageKeyword; }
            set {
                _PageKeyword = value;
            }
        }
        
        public string PageDescription
        {
            get { return _PageDescription; }
            set {
                _PageDescription = value;
            }
        }
        
        public string HeadTemplate
        {
            get { return _HeadTemplate; }
            set {
                _HeadTemplate = value;
            }
        }
        
        public string MainMenuTemplate
        {
            get { return _MainMenuTemplate; }
            set {
                _MainMenuTemplate = value;
            }
        }
        
        public string SearchEngenTemplate
        {
            get { return _SearchEngenTemplate; }
            set {
                _SearchEngenTemplate = value;
            }
        }
        
        public string ChildMenuTemplate
        {
            get { return _ChildMenuTemplate; }
            set {
                _ChildMenuTemplate = value;
            }
        }
        
        public string TailTemplate
        {
            get { return _TailTemplate; }
            set {
                _TailTemplate = value;
            }
        }
        
        public string PageURL
        {
            get { return _PageURL; }
            set {
                _PageURL = value;
            }
        }
        
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set {
                _ShortDesc = value;
            }
        }
        
        public bool Flag
        {
            get { return _Flag; }
            set {
                _Flag = value;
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
        
        public string sid
        {
            get { return _sid; }
            set {
                _sid = value;
            }
        }
        
        /// <summary>
        /// Returns the view name wrapped in {0} and {1} composite-format placeholders and leaves
        /// them unfilled, so the consumer must pass both arguments.
        /// </summary>
        public override string GetTableName() {
			return @"{0}VW_SitePage{1}";
		}
		
		/// <summary>
		/// Always true, so the base class sees every instance of this entity as read-only.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}		

        /// <summary>
        /// A new array is built on every call. Its order is the contract with GetValues: index 13
        /// is Flag and index 14 is Enable in both arrays, so swapping those two in only one array
        /// would silently pair each boolean with the other column.
        /// </summary>
        public override Field[] GetFields() {
            Field[] allFields = { _.ID, _.ColumnID, _.Title, _.PageTitle, _.PageKeyword, _.PageDescription, _.HeadTemplate, _.MainMenuTemplate, _.SearchEngenTemplate, _.ChildMenuTemplate, _.TailTemplate, _.PageURL, _.ShortDesc, _.Flag, _.Enable, _.InputTime, _.ColumnName, _.sid};
            return allFields;
        }
	
        /// <summary>
        /// Value-type members are boxed, so the array is a snapshot taken at call time. Null
        /// strings appear as null entries, not as DBNull.Value.
        /// </summary>
        public override object[] GetValues(){
            object[] values ={_ID, _ColumnID, _Title, _PageTitle, _PageKeyword, _PageDescription, _HeadTemplate, _MainMenuTemplate, _SearchEngenTemplate, _ChildMenuTemplate, _TailTemplate, _PageURL, _ShortDesc, _Flag, _Enable, _InputTime, _ColumnName, _sid}; 
            return values;
        }
        
        /// <summary>
        /// Reads the eighteen columns in the same order as GetFields, guarding each with IsDBNull.
        /// A NULL column skips the assignment, so on a reused instance the previous row's value
        /// survives for that column.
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
			if (!_.PageTitle.IsDBNull(reader))
			{
				_PageTitle = _.PageTitle.GetString(reader);
			}
			if (!_.PageKeyword.IsDBNull(reader))
			{
				_PageKeyword = _.PageKeyword.GetString(reader);
			}
			if (!_.PageDescription.IsDBNull(reader))
			{
				_PageDescription = _.PageDescription.GetString(reader);
			}
			if (!_.HeadTemplate.IsDBNull(reader))
			{
				_HeadTemplate = _.HeadTemplate.GetString(reader);
			}
			if (!_.MainMenuTemplate.IsDBNull(reader))
			{
				_MainMenuTemplate = _.MainMenuTemplate.GetString(reader);
			}
			if (!_.SearchEngenTemplate.IsDBNull(reader))
			{
				_SearchEngenTemplate = _.SearchEngenTemplate.GetString(reader);
			}
			if (!_.ChildMenuTemplate.IsDBNull(reader))
			{
				_ChildMenuTemplate = _.ChildMenuTemplate.GetString(reader);
			}
			if (!_.TailTemplate.IsDBNull(reader))
			{
				_TailTemplate = _.TailTemplate.GetString(reader);
			}
			if (!_.PageURL.IsDBNull(reader))
			{
				_PageURL = _.PageURL.GetString(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.Flag.IsDBNull(reader))
			{
				// Flag is read with GetBoolean, the same as Enable, so both columns must come back
				// as values that getter accepts.
				_Flag = _.Flag.GetBoolean(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				// A NULL InputTime keeps the previous value, or DateTime.MinValue on a fresh
				// instance.
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.ColumnName.IsDBNull(reader))
			{
				_ColumnName = _.ColumnName.GetString(reader);
			}
			if (!_.sid.IsDBNull(reader))
			{
				_sid = _.sid.GetString(reader);
			}
        }
        
        /// <summary>
        /// Delegates to the base hash; Equals below never compares column values, so instances are
        /// told apart by identity alone.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // An object that is not a VW_SitePage or a subclass of it is rejected before any
            // comparison.
            if (!(typeof(VW_SitePage).IsAssignableFrom(obj.GetType())))
            {
                return false;
            }
            else
            {
                // obj is typed as object, so == compares references: only the same instance
                // returns true, and any other instance reaches the false below.
                if (this == obj)return true;
			}
			return false;
        }
    }
}
