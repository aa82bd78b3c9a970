/*
 * Maps rows of the tbDeliveryState table to objects through the BlueCrystal.Data base class. It
 * follows the same pattern as the other entities here: static Field descriptors in the nested _
 * class, setters that call AddModified before storing, and a SetValues that loads the backing
 * fields from an IDataReader without marking them modified.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[System.Serializable]
	public class tbDeliveryState : BlueCrystal.Data.Entity
	{
		public class _
		{
			
			public static Field All = new Field("All", "tbDeliveryState", "*");
			
			public static Field ID = new Field("ID", "tbDeliveryState", "ID");
			
			public static Field Title = new Field("Title", "tbDeliveryState", "Title");
			
			public static Field ShortDesc = new Field("ShortDesc", "tbDeliveryState", "ShortDesc");
			
			public static Field OrderID = new Field("OrderID", "tbDeliveryState", "OrderID");
			
			public static Field Enable = new Field("Enable", "tbDeliveryState", "Enable");
			
			public static Field InputTime = new Field("InputTime", "tbDeliveryState", "InputTime");
			
			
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
		/// Leaves _ID at 0 and stamps _InputTime with the current local time; a later SetValues
		/// call replaces that time when the InputTime column is not null.
		/// </summary>
		public tbDeliveryState()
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
				// Reports the ID Field to the base class through AddModified before storing, so
				// the column is flagged even if the value is unchanged.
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
			// The {0} and {1} placeholders stay in the string for the caller to format around the
			// table name.
			return @"{0}tbDeliveryState{1}";
		}
		
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			// ID is both the identity field and the only primary-key field.
			return new Field[] {
				_.ID,
				
			};
		}
		
		public override Field[] GetFields()
		{
			// Six descriptors in the same order as the six values from GetValues; the two lists
			// must be kept aligned.
			return new Field[] {
				_.ID,
				_.Title,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime,
				
				};
		}
		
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
		    // A DBNull column is skipped rather than stored, leaving the field at its prior value.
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
		/// Null, and any object outside tbDeliveryState's type hierarchy, returns false; otherwise
		/// the result comes from comparing this with obj using ==.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (!typeof(tbDeliveryState).IsAssignableFrom(obj.GetType()))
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
