/*
 * Maps one row of the tbSiteMap table to an object. A nested class of static Field descriptors
 * names each column, the protected fields hold the row's values, and the overridden Entity methods
 * give the base class the table name, key, column list and values. Data comes in through SetValues
 * from an IDataReader and goes out through GetValues, in the same column order as GetFields. Each
 * property setter passes its Field to AddModified before it stores the new value.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbSiteMap:Entity
	{
		#region Private
		/// <summary>
		/// Backing fields. SetValues writes to them directly and never calls AddModified, so values
		/// loaded from a reader are not reported the way property assignments are.
		/// </summary>
		protected int	_ID;
		protected int	_ColumnID;
		protected string	_Title;
		protected string	_PhotoName;
		protected string	_PhotoPath;
		protected string	_URL;
		protected string	_MURL;
		protected string	_ChangeFreq;
		protected string	_Priority;
		protected int	_OrderID;
		protected bool	_Enable;
		protected DateTime	_InputTime;
		#endregion

		#region Class
		#region _
		public class _
		{
			/// <summary>
			/// Shared descriptors, one per column, plus All, whose column text is "*". Each is
			/// built from a name, the table name and the column name. The properties, GetFields and
			/// SetValues all reuse these same static instances.
			/// </summary>
			public static Field All = new Field("All", "tbSiteMap", "*");
			public static Field ID = new Field("ID", "tbSiteMap", "ID");
			public static Field ColumnID = new Field("ColumnID", "tbSiteMap", "ColumnID");
			public static Field Title = new Field("Title", "tbSiteMap", "Title");
			public static Field PhotoName = new Field("PhotoName", "tbSiteMap", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbSiteMap", "PhotoPath");
			public static Field URL = new Field("URL", "tbSiteMap", "URL");
			public static Field MURL = new Field("MURL", "tbSiteMap", "MURL");
			public static Field ChangeFreq = new Field("ChangeFreq", "tbSiteMap", "ChangeFreq");
			public static Field Priority = new Field("Priority", "tbSiteMap", "Priority");
			public static Field OrderID = new Field("OrderID", "tbSiteMap", "OrderID");
			public static Field Enable = new Field("Enable", "tbSiteMap", "Enable");
			public static Field InputTime = new Field("InputTime", "tbSiteMap", "InputTime");
		}
		#endregion
		#endregion

		#region Construct
		/// <summary>
		/// Gives each string column "" except _MURL, which stays null. _ID keeps its default of 0.
		/// The fields are set directly, so nothing is passed to AddModified here. InputTime takes
		/// the local clock time at construction.
		/// </summary>
		public tbSiteMap()
		{
			_ColumnID = 0;
			_Title = "";
			_PhotoName = "";
			_PhotoPath = "";
			_URL = "";
			_ChangeFreq = "";
			_Priority = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = DateTime.Now;
      
		}
		#endregion

		#region Public Properties
		
		public int ID
		{
			set
			{
				// AddModified is called before the assignment and without comparing the old and
				// new values, so setting ID to its current value still reports it.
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
		
		public string PhotoName
		{
			set
			{
				AddModified(_.PhotoName);
				_PhotoName = value;
			}
			get { return _PhotoName; }
		}
		
		public string PhotoPath
		{
			set
			{
				AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
			get { return _PhotoPath; }
		}
		
		public string URL
		{
			set
			{
				AddModified(_.URL);
				_URL = value;
			}
			get { return _URL; }
		}
		
		public string MURL
		{
			set
			{
				AddModified(_.MURL);
				_MURL = value;
			}
			get { return _MURL; }
		}
		
		public string ChangeFreq
		{
			set
			{
				AddModified(_.ChangeFreq);
				_ChangeFreq = value;
			}
			get { return _ChangeFreq; }
		}
		
		public string Priority
		{
			set
			{
				AddModified(_.Priority);
				_Priority = value;
			}
			get { return _Priority; }
		}
		
		public int OrderID
		{
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
			get { return _OrderID; }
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
			// Returns composite format text with {0} and {1} around the table name, not a bare
			// name; both placeholders are left for the caller to fill.
			return "{0}tbSiteMap{1}";
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			// ID is both the identity column and the only primary-key column.
			return new Field[]{_.ID};
		}

		public override Field[] GetFields()
		{
			// This array and the one from GetValues line up index for index: entry 0 pairs ID with
			// _ID, and entry 11 pairs InputTime with _InputTime. To add a column, extend _, both
			// arrays and SetValues together.
			return new Field[]{_.ID,_.ColumnID,_.Title,_.PhotoName,_.PhotoPath,_.URL,_.MURL,_.ChangeFreq,_.Priority,_.OrderID,_.Enable,_.InputTime};
		}

		public override object[] GetValues()
		{
			// The int, bool and DateTime values are boxed into the array, so changing the entity
			// afterwards does not alter an array already returned.
			return new object[]{_ID,_ColumnID,_Title,_PhotoName,_PhotoPath,_URL,_MURL,_ChangeFreq,_Priority,_OrderID,_Enable,_InputTime};
		}

		public override void SetValues(IDataReader reader)
		{
			// A DBNull column is skipped and the field keeps its current value. On a fresh
			// instance a null Title stays "", while a null MURL stays null.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if(!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if(!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if(!_.MURL.IsDBNull(reader)) _MURL = _.MURL.GetString(reader);
			if(!_.ChangeFreq.IsDBNull(reader)) _ChangeFreq = _.ChangeFreq.GetString(reader);
			if(!_.Priority.IsDBNull(reader)) _Priority = _.Priority.GetString(reader);
			if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion

		#region Object Override Methods
		public override int GetHashCode()
		{
			// Delegates to the base class hash; no column values feed into it here.
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// IsAssignableFrom lets instances of subclasses of tbSiteMap through; any other type
			// returns false.
			if (!typeof(tbSiteMap).IsAssignableFrom(obj.GetType()))
				return false;

			#region Compare Properties

			// The result rests on == between the two operands typed as tbSiteMap. Despite the
			// region name, no property values are compared.
			if (this == (tbSiteMap)obj)
				return true;

			#endregion

			return false;
		}
		#endregion

	}
}
