/*
 * Maps one row of the tbSitePage table to an object with sixteen columns. Besides the ID and
 * ColumnID integers, most of the row is text: a title, page metadata, five template strings, a URL
 * and a short description. Two bools, Flag and Enable, follow, and then an input time. The nested
 * class holds a static Field for each column. GetFields and GetValues hand the Entity base class
 * the columns and their values in matching order, and SetValues loads the fields from an
 * IDataReader. Setters pass their Field to AddModified before storing, while the constructor and
 * SetValues assign the fields without it.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbSitePage:Entity
	{
		#region Private
		/// <summary>
		/// Backing fields. The column values live here, and SetValues assigns them directly, so
		/// loading a row does not go through AddModified.
		/// </summary>
		protected int	_ID;
		protected int	_ColumnID;
		protected string	_Title;
		protected string	_PageTitle;
		protected string	_PageKeyword;
		protected string	_PageDescription;
		protected string	_HeadTemplate;
		protected string	_MainMenuTemplate;
		protected string	_SearchEngenTemplate;
		protected string	_ChildMenuTemplate;
		protected string	_TailTemplate;
		protected string	_PageURL;
		protected string	_ShortDesc;
		protected bool	_Flag;
		protected bool	_Enable;
		protected DateTime	_InputTime;
		#endregion

		#region Class
		#region _
		public class _
		{
			/// <summary>
			/// Shared descriptors, one for each of the sixteen columns plus All with column text
			/// "*". Each takes a name, the table name and the column name. SearchEngenTemplate is
			/// spelled the same way in the field, the property and the column text, so a rename
			/// must change all three together.
			/// </summary>
			public static Field All = new Field("All", "tbSitePage", "*");
			public static Field ID = new Field("ID", "tbSitePage", "ID");
			public static Field ColumnID = new Field("ColumnID", "tbSitePage", "ColumnID");
			public static Field Title = new Field("Title", "tbSitePage", "Title");
			public static Field PageTitle = new Field("PageTitle", "tbSitePage", "PageTitle");
			public static Field PageKeyword = new Field("PageKeyword", "tbSitePage", "PageKeyword");
			public static Field PageDescription = new Field("PageDescription", "tbSitePage", "PageDescription");
			public static Field HeadTemplate = new Field("HeadTemplate", "tbSitePage", "HeadTemplate");
			public static Field MainMenuTemplate = new Field("MainMenuTemplate", "tbSitePage", "MainMenuTemplate");
			public static Field SearchEngenTemplate = new Field("SearchEngenTemplate", "tbSitePage", "SearchEngenTemplate");
			public static Field ChildMenuTemplate = new Field("ChildMenuTemplate", "tbSitePage", "ChildMenuTemplate");
			public static Field TailTemplate = new Field("TailTemplate", "tbSitePage", "TailTemplate");
			public static Field PageURL = new Field("PageURL", "tbSitePage", "PageURL");
			public static Field ShortDesc = new Field("ShortDesc", "tbSitePage", "ShortDesc");
			public static Field Flag = new Field("Flag", "tbSitePage", "Flag");
			public static Field Enable = new Field("Enable", "tbSitePage", "Enable");
			public static Field InputTime = new Field("InputTime", "tbSitePage", "InputTime");
		}
		#endregion
		#endregion

		#region Construct
		/// <summary>
		/// Every string column starts as "", both bools start false and _ID keeps its default of 0.
		/// InputTime takes the local time when the object is built. Because the fields are set
		/// directly, nothing here goes through AddModified.
		/// </summary>
		public tbSitePage()
		{
			_ColumnID = 0;
			_Title = "";
			_PageTitle = "";
			_PageKeyword = "";
			_PageDescription = "";
			_HeadTemplate = "";
			_MainMenuTemplate = "";
			_SearchEngenTemplate = "";
			_ChildMenuTemplate = "";
			_TailTemplate = "";
			_PageURL = "";
			_ShortDesc = "";
			_Flag = false;
			_Enable = false;
			_InputTime = DateTime.Now;
      
		}
		#endregion

		#region Public Properties
		
		public int ID
		{
			set
			{
				// The Field is reported before the value is stored, and there is no check for an
				// unchanged value, so any assignment to ID is reported.
				AddModified(_.ID);
				_ID = value;
			}
			get { return _ID; }
		}
		
		public int ColumnID
		{
			set
			{
				AddModified(_.ColumnID);
				_ColumnID = value;
			}
			get { return _ColumnID; }
		}
		
		public string Title
		{
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
			get { return _Title; }
		}
		
		public string PageTitle
		{
			set
			{
				AddModified(_.PageTitle);
				_PageTitle = value;
			}
			get { return _PageTitle; }
		}
		
		public string PageKeyword
		{
			set
			{
				AddModified(_.PageKeyword);
				_PageKeyword = value;
			}
			get { return _PageKeyword; }
		}
		
		public string PageDescription
		{
			set
			{
				AddModified(_.PageDescription);
				_PageDescription = value;
			}
			get { return _PageDescription; }
		}
		
		public string HeadTemplate
		{
			set
			{
				AddModified(_.HeadTemplate);
				_HeadTemplate = value;
			}
			get { return _HeadTemplate; }
		}
		
		public string MainMenuTemplate
		{
			set
			{
				AddModified(_.MainMenuTemplate);
				_MainMenuTemplate = value;
			}
			get { return _MainMenuTemplate; }
		}
		
		public string SearchEngenTemplate
		{
			set
			{
				// The template properties all follow the same pattern: report the Field, then
				// store the string as given, including null.
				AddModified(_.SearchEngenTemplate);
				_SearchEngenTemplate = value;
			}
			get { return _SearchEngenTemplate; }
		}
		
		public string ChildMenuTemplate
		{
			set
			{
				AddModified(_.ChildMenuTemplate);
				_ChildMenuTemplate = value;
			}
			get { return _ChildMenuTemplate; }
		}
		
		public string TailTemplate
		{
			set
			{
				AddModified(_.TailTemplate);
				_TailTemplate = value;
			}
			get { return _TailTemplate; }
		}
		
		public string PageURL
		{
			set
			{
				AddModified(_.PageURL);
				_PageURL = value;
			}
			get { return _PageURL; }
		}
		
		public string ShortDesc
		{
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
			get { return _ShortDesc; }
		}
		
		public bool Flag
		{
			set
			{
				// Flag and Enable are separate bools; each reports its own Field when set.
				AddModified(_.Flag);
				_Flag = value;
			}
			get { return _Flag; }
		}
		
		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
			get { return _Enable; }
		}
		
		public DateTime InputTime
		{
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
			get { return _InputTime; }
		}
		
		#endregion

		#region Implements Methods
		public override string GetTableName()
		{
			// Returns format text with {0} and {1} around the table name rather than a bare name.
			// The caller supplies both parts.
			return "{0}tbSitePage{1}";
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			// ID is both the identity column and the sole primary-key column.
			return new Field[]{_.ID};
		}

		public override Field[] GetFields()
		{
			// Sixteen entries that line up index for index with GetValues. For example, entry 8
			// pairs SearchEngenTemplate with _SearchEngenTemplate, and entry 13 pairs Flag with
			// _Flag. Inserting a column in one array but not the other would pair values with the
			// wrong columns.
			return new Field[]{_.ID,_.ColumnID,_.Title,_.PageTitle,_.PageKeyword,_.PageDescription,_.HeadTemplate,_.MainMenuTemplate,_.SearchEngenTemplate,_.ChildMenuTemplate,_.TailTemplate,_.PageURL,_.ShortDesc,_.Flag,_.Enable,_.InputTime};
		}

		public override object[] GetValues()
		{
			// Boxes Flag, Enable, the ints and InputTime into the array, so an array already
			// returned keeps its values when the entity changes later.
			return new object[]{_ID,_ColumnID,_Title,_PageTitle,_PageKeyword,_PageDescription,_HeadTemplate,_MainMenuTemplate,_SearchEngenTemplate,_ChildMenuTemplate,_TailTemplate,_PageURL,_ShortDesc,_Flag,_Enable,_InputTime};
		}

		public override void SetValues(IDataReader reader)
		{
			// Each column is read only when it is not DBNull. Otherwise the field keeps its
			// current value, so on a fresh instance a null HeadTemplate stays "" and a null Flag
			// stays false.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if(!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if(!_.PageKeyword.IsDBNull(reader)) _PageKeyword = _.PageKeyword.GetString(reader);
			if(!_.PageDescription.IsDBNull(reader)) _PageDescription = _.PageDescription.GetString(reader);
			if(!_.HeadTemplate.IsDBNull(reader)) _HeadTemplate = _.HeadTemplate.GetString(reader);
			if(!_.MainMenuTemplate.IsDBNull(reader)) _MainMenuTemplate = _.MainMenuTemplate.GetString(reader);
			if(!_.SearchEngenTemplate.IsDBNull(reader)) _SearchEngenTemplate = _.SearchEngenTemplate.GetString(reader);
			if(!_.ChildMenuTemplate.IsDBNull(reader)) _ChildMenuTemplate = _.ChildMenuTemplate.GetString(reader);
			if(!_.TailTemplate.IsDBNull(reader)) _TailTemplate = _.TailTemplate.GetString(reader);
			if(!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);
			if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if(!_.Flag.IsDBNull(reader)) _Flag = _.Flag.GetBoolean(reader);
			if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion

		#region Object Override Methods
		public override int GetHashCode()
		{
			// Uses the base class hash; no column values are mixed in here.
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// IsAssignableFrom admits tbSitePage and its subclasses; anything else returns false.
			if (!typeof(tbSitePage).IsAssignableFrom(obj.GetType()))
				return false;

			#region Compare Properties

			// Equality rests on == between the two operands typed as tbSitePage. None of the
			// sixteen columns is compared.
			if (this == (tbSitePage)obj)
				return true;

			#endregion

			return false;
		}
		#endregion

	}
}
