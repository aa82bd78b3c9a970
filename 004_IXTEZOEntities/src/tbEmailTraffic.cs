/*
 * Maps rows of the tbEmailTraffic table to objects for BlueCrystal.Data; the columns are integer
 * ColumnID and Hits, string Title, HrefURL and ShortDesc, an Enable flag and an InputTime.
 * Property setters report the changed column through AddModified before storing. The constructor
 * and SetValues write the backing fields directly and so report nothing. GetFields and GetValues
 * each return eight entries in matching order, so position i in one belongs to position i in the
 * other.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[System.Serializable]
	public class tbEmailTraffic : BlueCrystal.Data.Entity
	{
		public class _
		{
			
			/// <summary>
			/// The "*" column of All stands for every column of the table, not a single property.
			/// </summary>
			public static Field All = new Field("All", "tbEmailTraffic", "*");
			
			public static Field ID = new Field("ID", "tbEmailTraffic", "ID");
			
			public static Field ColumnID = new Field("ColumnID", "tbEmailTraffic", "ColumnID");
			
			public static Field Title = new Field("Title", "tbEmailTraffic", "Title");
			
			public static Field HrefURL = new Field("HrefURL", "tbEmailTraffic", "HrefURL");
			
			public static Field Hits = new Field("Hits", "tbEmailTraffic", "Hits");
			
			public static Field ShortDesc = new Field("ShortDesc", "tbEmailTraffic", "ShortDesc");
			
			public static Field Enable = new Field("Enable", "tbEmailTraffic", "Enable");
			
			public static Field InputTime = new Field("InputTime", "tbEmailTraffic", "InputTime");
			
			
			public _()
			{
				
			}
		}

		protected int _ID;
		
		protected int _ColumnID;
		
		protected string _Title;
		
		protected string _HrefURL;
		
		protected int _Hits;
		
		protected string _ShortDesc;
		
		protected bool _Enable;
		
		protected DateTime _InputTime;
		

		/// <summary>
		/// Hits starts at 0 and InputTime at the local time the object is made; _ID is not assigned
		/// here and stays 0.
		/// </summary>
		public tbEmailTraffic()
		{
			_ColumnID = 0;
			_Title = "";
			_HrefURL = "";
			_Hits = 0;
			_ShortDesc = "";
			_Enable = false;
			_InputTime = System.DateTime.Now;
		}

		public int ID
		{
			set
			{
				base.AddModified(_.ID);
				this._ID = value;
			}
			get
			{
				return this._ID;
			}
		}
		
		public int ColumnID
		{
			set
			{
				base.AddModified(_.ColumnID);
				this._ColumnID = value;
			}
			get
			{
				return this._ColumnID;
			}
		}
		
		public string Title
		{
			set
			{
				base.AddModified(_.Title);
				this._Title = value;
			}
			get
			{
				return this._Title;
			}
		}
		
		public string HrefURL
		{
			set
			{
				base.AddModified(_.HrefURL);
				this._HrefURL = value;
			}
			get
			{
				return this._HrefURL;
			}
		}
		
		public int Hits
		{
			set
			{
				// Setting Hits replaces the count outright, so an increment must read Hits, add to
				// it and set the result, which also flags the column.
				base.AddModified(_.Hits);
				this._Hits = value;
			}
			get
			{
				return this._Hits;
			}
		}
		
		public string ShortDesc
		{
			set
			{
				base.AddModified(_.ShortDesc);
				this._ShortDesc = value;
			}
			get
			{
				return this._ShortDesc;
			}
		}
		
		public bool Enable
		{
			set
			{
				base.AddModified(_.Enable);
				this._Enable = value;
			}
			get
			{
				return this._Enable;
			}
		}
		
		public DateTime InputTime
		{
			set
			{
				base.AddModified(_.InputTime);
				this._InputTime = value;
			}
			get
			{
				return this._InputTime;
			}
		}
		

		public override string GetTableName()
		{
			// The {0} and {1} placeholders are kept for the caller to fill around the table name.
			return @"{0}tbEmailTraffic{1}";
		}
		
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.ID,
				
			};
		}
		
		public override Field[] GetFields()
		{
			// Eight descriptors, index-aligned with the eight values from GetValues; for example,
			// index 4 is Hits in both.
			return new Field[] {
				_.ID,
				_.ColumnID,
				_.Title,
				_.HrefURL,
				_.Hits,
				_.ShortDesc,
				_.Enable,
				_.InputTime,
				
				};
		}
		
		public override object[] GetValues()
		{
			return new object[] {
				_ID,
				_ColumnID,
				_Title,
				_HrefURL,
				_Hits,
				_ShortDesc,
				_Enable,
				_InputTime,
				
				};
		}
		
		/// <summary>
		/// Loads each non-null column into its backing field; a null HrefURL, for instance, keeps
		/// the empty-string default on a fresh instance. Nothing here calls AddModified.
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
		    if (!_.HrefURL.IsDBNull(reader))
			{
				_HrefURL = _.HrefURL.GetString(reader);
			}
		    if (!_.Hits.IsDBNull(reader))
			{
				_Hits = _.Hits.GetInt32(reader);
			}
		    if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
		    if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
		    if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Only a tbEmailTraffic or a subclass passes this check; the outcome then rests on
			// comparing this with obj using ==.
			if (!typeof(tbEmailTraffic).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}

			if (this == obj)
			{
				return true;
			}

			return false;
		}
	}
}
