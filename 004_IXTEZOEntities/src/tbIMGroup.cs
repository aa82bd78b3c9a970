/*
 * Maps one row of the tbIMGroup table to an object with an integer identity key, an ordering
 * number, an enabled flag, an input timestamp, a name and a site string. Each property setter
 * passes the matching column descriptor from the nested _ class to AddModified before storing the
 * value. SetValues fills the backing fields straight from a data reader and does not make that
 * call. GetFields and GetValues return parallel arrays, so the value at each index belongs to the
 * column at the same index.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Reflection;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	/// <summary>
	/// 论坛的机构表
	/// </summary>
	[Serializable]
	public class tbIMGroup:Entity
	{
		#region Field
		protected int _ID;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _Name;
		protected string _Site;
		#endregion
		#region Constructors
		/// <summary>
		/// These defaults apply to new objects. They also survive a load for any column that comes
		/// back as DB null. _ID is never assigned here, so it stays 0 until it is set or loaded.
		/// </summary>
		public tbIMGroup()
		{
			_OrderID = 0;
			_Enable = true;
			_InputTime = DateTime.Now;
			_Name = "";
			_Site = "";
		}
		#endregion
		#region Set/Get Method
		public int ID
		{
			set
			{
				// The column is handed to AddModified before the field changes, and every setter
				// below does the same. There is no comparison with the old value, so assigning the
				// same value again still makes the call.
				AddModified(_.ID);
				this._ID = value;
			}
			get
			{
				return this._ID;
			}
		}

		public int OrderID
		{
			set
			{
				AddModified(_.OrderID);
				this._OrderID = value;
			}
			get
			{
				return this._OrderID;
			}
		}

		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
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
				AddModified(_.InputTime);
				this._InputTime = value;
			}
			get
			{
				return this._InputTime;
			}
		}

		public string Name
		{
			set
			{
				AddModified(_.Name);
				this._Name = value;
			}
			get
			{
				return this._Name;
			}
		}

		public string Site
		{
			set
			{
				AddModified(_.Site);
				this._Site = value;
			}
			get
			{
				return this._Site;
			}
		}

		#endregion
		#region Entity Members
		public override string GetTableName()
		{
			// Returns a template with {0} and {1} slots around the table name rather than a bare
			// name.
			return "{0}tbIMGroup{1}";
		}
		
		/// <summary>
		/// the Identity Field
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		/// <summary>
		/// The Primary Key Fields
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]
			{
				_.ID
			};
		}
		
		/// <summary>
		/// get the fields
		/// </summary>
		public override Field[] GetFields()
		{
			// Keep this order in step with GetValues. Adding a column means adding it here, in
			// GetValues, in SetValues and in the _ class.
			return new Field[]
			{
				_.ID,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.Name,
				_.Site
			};
		}
		
		/// <summary>
		/// get the values
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
				_ID,
				_OrderID,
				_Enable,
				_InputTime,
				_Name,
				_Site
			};
		}
		/// <summary>
		/// Columns that read as DB null are skipped, so the field keeps its earlier value; for
		/// example, a null Site leaves the empty string from the constructor. No setter runs here,
		/// so AddModified is not called.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if(!_.Name.IsDBNull(reader))
				_Name = _.Name.GetString(reader);
			if(!_.Site.IsDBNull(reader))
				_Site = _.Site.GetString(reader);
		}
		#endregion	
		
		#region Equals and HashCode
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Only the same reference returns true; another tbIMGroup instance with the same ID
		/// returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if( obj == null )
				return false;
			if( !typeof(tbIMGroup).IsAssignableFrom(obj.GetType()))
				return false;
			if( (object)this == obj )
				return true;
			return false;
		}
		#endregion	
		
		#region _Field Structure
		public class _
		{
			public _(){}
			
			public static Field All = new Field("All","tbIMGroup","*");					
			public static Field ID = new Field("ID","tbIMGroup","ID");					
			public static Field OrderID = new Field("OrderID","tbIMGroup","OrderID");					
			public static Field Enable = new Field("Enable","tbIMGroup","Enable");					
			public static Field InputTime = new Field("InputTime","tbIMGroup","InputTime");					
			public static Field Name = new Field("Name","tbIMGroup","Name");					
			public static Field Site = new Field("Site","tbIMGroup","Site");					
		}
		#endregion
	}
}
