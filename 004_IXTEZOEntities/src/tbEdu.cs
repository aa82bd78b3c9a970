/*
 * Maps rows of the tbEdu table to objects for BlueCrystal.Data. Setters report each changed
 * column's Field through AddModified before storing it. SetValues copies non-null reader columns
 * into the backing fields without reporting them. GetFields and GetValues expose the six columns
 * as parallel arrays.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[System.Serializable]
	public class tbEdu : BlueCrystal.Data.Entity
	{
		public class _
		{
			
			public static Field All = new Field("All", "tbEdu", "*");
			
			public static Field ID = new Field("ID", "tbEdu", "ID");
			
			public static Field Title = new Field("Title", "tbEdu", "Title");
			
			public static Field ShortDesc = new Field("ShortDesc", "tbEdu", "ShortDesc");
			
			public static Field OrderID = new Field("OrderID", "tbEdu", "OrderID");
			
			public static Field Enable = new Field("Enable", "tbEdu", "Enable");
			
			public static Field InputTime = new Field("InputTime", "tbEdu", "InputTime");
			
			
			public _()
			{
				
			}
		}

		protected int _ID;
		
		protected string _Title;
		
		protected string _ShortDesc;
		
		protected int _OrderID;
		
		protected bool _Enable;
		
		protected DateTime _InputTime;
		

		/// <summary>
		/// Strings get an empty default and InputTime gets the local time of construction. Backing
		/// fields are assigned directly, so nothing is reported as modified.
		/// </summary>
		public tbEdu()
		{
			_Title = "";
			_ShortDesc = "";
			_OrderID = 0;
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
		
		public string Title
		{
			set
			{
				// AddModified runs before the assignment, whether or not Title actually changes.
				base.AddModified(_.Title);
				this._Title = value;
			}
			get
			{
				return this._Title;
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
		
		public int OrderID
		{
			set
			{
				base.AddModified(_.OrderID);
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
			// Returns a format string; the caller supplies what goes into {0} and {1} around the
			// table name.
			return @"{0}tbEdu{1}";
		}
		
		public override Field GetIdentityField()
		{
			// Names ID as the identity column for the base class.
			return _.ID;
		}
		
		public override Field[] GetFields()
		{
			return new Field[] {
				_.ID,
				_.Title,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime,
				
				};
		}
		
		/// <summary>
		/// Position i here pairs with position i in GetFields; for example, index 3 is _OrderID
		/// against _.OrderID.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] {
				_ID,
				_Title,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime,
				
				};
		}
		
		public override void SetValues(IDataReader reader)
		{
		    // Each column is checked for DBNull on its own, so one null column does not stop the
		    // others from loading.
		    if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
		    if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
		    if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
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
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns false for null or for an object not assignable to tbEdu; otherwise the answer is
		/// the == comparison of this with obj.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (!typeof(tbEdu).IsAssignableFrom(obj.GetType()))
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
