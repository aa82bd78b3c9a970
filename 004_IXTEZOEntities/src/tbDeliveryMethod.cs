/*
 * Maps one row of the tbDeliveryMethod table to an object for the BlueCrystal.Data layer. The
 * nested _ class holds a static Field descriptor for each column. Property setters report the
 * touched Field through AddModified before storing the value. SetValues fills the backing fields
 * straight from an IDataReader without reporting anything as modified. GetFields and GetValues
 * return parallel arrays in the same column order, so index i of one belongs to index i of the
 * other.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[System.Serializable]
	public class tbDeliveryMethod : BlueCrystal.Data.Entity
	{
		public class _
		{
			
			/// <summary>
			/// The All descriptor uses "*" as its column, standing for every column of the table
			/// rather than one property.
			/// </summary>
			public static Field All = new Field("All", "tbDeliveryMethod", "*");
			
			public static Field ID = new Field("ID", "tbDeliveryMethod", "ID");
			
			public static Field Title = new Field("Title", "tbDeliveryMethod", "Title");
			
			public static Field Price = new Field("Price", "tbDeliveryMethod", "Price");
			
			public static Field PhotoName = new Field("PhotoName", "tbDeliveryMethod", "PhotoName");
			
			public static Field PhotoPath = new Field("PhotoPath", "tbDeliveryMethod", "PhotoPath");
			
			public static Field ShortDesc = new Field("ShortDesc", "tbDeliveryMethod", "ShortDesc");
			
			public static Field OrderID = new Field("OrderID", "tbDeliveryMethod", "OrderID");
			
			public static Field Enable = new Field("Enable", "tbDeliveryMethod", "Enable");
			
			public static Field InputTime = new Field("InputTime", "tbDeliveryMethod", "InputTime");
			
			
			public _()
			{
				
			}
		}

		protected int _ID;
		
		protected string _Title;
		
		protected decimal _Price;
		
		protected string _PhotoName;
		
		protected string _PhotoPath;
		
		protected string _ShortDesc;
		
		protected int _OrderID;
		
		protected bool _Enable;
		
		protected DateTime _InputTime;
		

		/// <summary>
		/// Strings default to empty rather than null, and InputTime defaults to the local time at
		/// construction; _ID keeps the language default of 0. These assignments go to the backing
		/// fields, so a new instance starts with nothing reported as modified.
		/// </summary>
		public tbDeliveryMethod()
		{
			_Title = "";
			_Price = 0;
			_PhotoName = "";
			_PhotoPath = "";
			_ShortDesc = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = System.DateTime.Now;
		}

		public int ID
		{
			set
			{
				// Marking happens on every set, even when the new value equals the old one, so
				// writing the same ID again still flags the column.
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
		
		public decimal Price
		{
			set
			{
				base.AddModified(_.Price);
				this._Price = value;
			}
			get
			{
				return this._Price;
			}
		}
		
		public string PhotoName
		{
			set
			{
				base.AddModified(_.PhotoName);
				this._PhotoName = value;
			}
			get
			{
				return this._PhotoName;
			}
		}
		
		public string PhotoPath
		{
			set
			{
				base.AddModified(_.PhotoPath);
				this._PhotoPath = value;
			}
			get
			{
				return this._PhotoPath;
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
			// {0} and {1} are composite-format placeholders left for the caller to fill on either
			// side of the table name.
			return @"{0}tbDeliveryMethod{1}";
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
			// The order here must match GetValues, so a new column has to go at the same position
			// in both arrays.
			return new Field[] {
				_.ID,
				_.Title,
				_.Price,
				_.PhotoName,
				_.PhotoPath,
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
				_Price,
				_PhotoName,
				_PhotoPath,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime,
				
				};
		}
		
		/// <summary>
		/// Columns that read as DBNull are skipped, so the field keeps its constructor default or
		/// whatever it held before; for example, a null Price leaves _Price at 0 on a fresh
		/// instance.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
		    if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
		    if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
		    if (!_.Price.IsDBNull(reader))
			{
				_Price = _.Price.GetDecimal(reader);
			}
		    if (!_.PhotoName.IsDBNull(reader))
			{
				_PhotoName = _.PhotoName.GetString(reader);
			}
		    if (!_.PhotoPath.IsDBNull(reader))
			{
				_PhotoPath = _.PhotoPath.GetString(reader);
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

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Rejects any object that is not a tbDeliveryMethod or a subclass of it, before the
			// final comparison of this with obj using ==.
			if (!typeof(tbDeliveryMethod).IsAssignableFrom(obj.GetType()))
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
