/*
 * Maps one row of the tbKeyword table to an object with ten columns. Public setters record each
 * changed column through AddModified before storing the value, while the constructor and SetValues
 * write the backing fields directly, so defaults and loaded values are not marked as changed.
 * GetFields and GetValues return parallel arrays of column descriptors and current values. The
 * nested class _ holds one static Field per column, shared by the setters, SetValues and the
 * schema methods. Equality is by instance only.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbKeyword Entity
	/// </summary>
	[Serializable]
	public class tbKeyword : Entity
	{
		/// <summary>
		/// Sets the non-key defaults: empty strings, zero numbers, false for Enable and the local
		/// time of construction for InputTime, while _ID keeps the int default 0. These writes
		/// bypass the setters, so a new object starts with no columns recorded as modified.
		/// </summary>
		public tbKeyword()
		{
			_Title = "";
			_ColumnID = 0;
			_Mode = 0;
			_ShortDesc = "";
			_URL = "";
			_Len = 0;
			_OrderID = 0;
			_Enable = false;
			_InputTime = System.DateTime.Now;
		}

		#region Private Members
		protected int _ID;
		protected string _Title;
		protected int _ColumnID;
		protected int _Mode;
		protected string _ShortDesc;
		protected string _URL;
		protected int _Len;
		protected int _OrderID;
		protected bool _Enable;
		protected System.DateTime _InputTime;

		#endregion

		#region Public Properties

		public int ID
		{
			set
			{
				// Records the column before storing the value, even when the new value equals the
				// old one; every setter below follows the same order.
				this.AddModified(_.ID);
				this._ID = value;
			}
			get{ return _ID; }
		}

		public string Title
		{
			set
			{
				this.AddModified(_.Title);
				this._Title = value;
			}
			get{ return _Title; }
		}

		public int ColumnID
		{
			set
			{
				this.AddModified(_.ColumnID);
				this._ColumnID = value;
			}
			get{ return _ColumnID; }
		}

		public int Mode
		{
			set
			{
				this.AddModified(_.Mode);
				this._Mode = value;
			}
			get{ return _Mode; }
		}

		public string ShortDesc
		{
			set
			{
				this.AddModified(_.ShortDesc);
				this._ShortDesc = value;
			}
			get{ return _ShortDesc; }
		}

		public string URL
		{
			set
			{
				this.AddModified(_.URL);
				this._URL = value;
			}
			get{ return _URL; }
		}

		public int Len
		{
			set
			{
				this.AddModified(_.Len);
				this._Len = value;
			}
			get{ return _Len; }
		}

		public int OrderID
		{
			set
			{
				this.AddModified(_.OrderID);
				this._OrderID = value;
			}
			get{ return _OrderID; }
		}

		public bool Enable
		{
			set
			{
				this.AddModified(_.Enable);
				this._Enable = value;
			}
			get{ return _Enable; }
		}

		public System.DateTime InputTime
		{
			set
			{
				this.AddModified(_.InputTime);
				this._InputTime = value;
			}
			get{ return _InputTime; }
		}
		#endregion

		#region Table & Columns Info

		#region Schema Info
		/// <summary>
		/// Returns a pattern with {0} and {1} placeholders around the table name, not a finished
		/// name.
		/// </summary>
		public override string GetTableName() { return "{0}tbKeyword{1}"; }
		public override Field GetIdentityField() { return _.ID; }
		public override Field[] GetPrimaryKeyFields() { return new Field[] { _.ID }; }
		/// <summary>
		/// Index i here matches index i in GetValues, so a new column must go into both arrays at
		/// the same position; for example, index 4 is ShortDesc in both.
		/// </summary>
		public override Field[] GetFields() { return new Field[] { _.ID, _.Title, _.ColumnID, _.Mode, _.ShortDesc, _.URL, _.Len, _.OrderID, _.Enable, _.InputTime }; }
		public override object[] GetValues() { return new object[] { _ID, _Title, _ColumnID, _Mode, _ShortDesc, _URL, _Len, _OrderID, _Enable, _InputTime }; }
		public override void SetValues(IDataReader reader)
		{
			// A NULL column leaves its field unchanged, so the field keeps the constructor default
			// or any earlier value; for example, a NULL InputTime keeps the construction time.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.Mode.IsDBNull(reader)) _Mode = _.Mode.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.Len.IsDBNull(reader)) _Len = _.Len.GetInt32(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion
		#region _Field Structure
		/// <summary>
		/// One shared static Field per column; each passes the column name twice with the table
		/// name in the middle, and All uses '*'.
		/// </summary>
		public class _ // tbKeyword
		{
			public static Field All = new Field("All", "tbKeyword", "*");

			public static Field ID = new Field("ID", "tbKeyword", "ID");

			public static Field Title = new Field("Title", "tbKeyword", "Title");

			public static Field ColumnID = new Field("ColumnID", "tbKeyword", "ColumnID");

			public static Field Mode = new Field("Mode", "tbKeyword", "Mode");

			public static Field ShortDesc = new Field("ShortDesc", "tbKeyword", "ShortDesc");

			public static Field URL = new Field("URL", "tbKeyword", "URL");

			public static Field Len = new Field("Len", "tbKeyword", "Len");

			public static Field OrderID = new Field("OrderID", "tbKeyword", "OrderID");

			public static Field Enable = new Field("Enable", "tbKeyword", "Enable");

			public static Field InputTime = new Field("InputTime", "tbKeyword", "InputTime");

		}
		#endregion
		#endregion
		#region Private Methods

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (!typeof (tbKeyword).IsAssignableFrom (obj.GetType()))
			{
				return false;
			}

			// Only the same instance is equal, because == here compares references; two objects
			// loaded from the same row with the same ID are not equal.
			if (this == obj) 
			{
				return true;
			}

			return false;
		}
		#endregion	

	}
}
