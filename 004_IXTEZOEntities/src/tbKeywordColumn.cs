/*
 * Maps a row of the tbKeywordColumn table, seven columns with ID as identity and sole key, to an
 * object. Setters record the changed column through AddModified, while the constructor and
 * SetValues fill the backing fields without recording anything. The schema methods hand out column
 * descriptors from the nested class _ and the current values in matching order, and equality is by
 * instance.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbKeywordColumn Entity
	/// </summary>
	[Serializable]
	public class tbKeywordColumn : Entity
	{
		/// <summary>
		/// ParentID starts at 0 and InputTime at the local construction time; ID is left at 0, and
		/// no column is marked modified.
		/// </summary>
		public tbKeywordColumn()
		{
			_Title = "";
			_ParentID = 0;
			_ShortDesc = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = System.DateTime.Now;
		}

		#region Private Members
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected System.DateTime _InputTime;

		#endregion

		#region Public Properties

		public int ID
		{
			set
			{
				// Every setter records its column first, whether or not the value differs.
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

		public int ParentID
		{
			set
			{
				this.AddModified(_.ParentID);
				this._ParentID = value;
			}
			get{ return _ParentID; }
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
		/// The {0} and {1} placeholders surround the table name and are not filled here.
		/// </summary>
		public override string GetTableName() { return "{0}tbKeywordColumn{1}"; }
		public override Field GetIdentityField() { return _.ID; }
		public override Field[] GetPrimaryKeyFields() { return new Field[] { _.ID }; }
		/// <summary>
		/// Seven descriptors in the same order as the seven values in GetValues; for example,
		/// position 2 is ParentID in both, so reordering one array alone breaks the pairing.
		/// </summary>
		public override Field[] GetFields() { return new Field[] { _.ID, _.Title, _.ParentID, _.ShortDesc, _.OrderID, _.Enable, _.InputTime }; }
		public override object[] GetValues() { return new object[] { _ID, _Title, _ParentID, _ShortDesc, _OrderID, _Enable, _InputTime }; }
		public override void SetValues(IDataReader reader)
		{
			// Each column is copied only when it is not NULL, so a NULL Title leaves the
			// empty-string default.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion
		#region _Field Structure
		/// <summary>
		/// Static descriptors shared by all instances; All names '*' instead of a column.
		/// </summary>
		public class _ // tbKeywordColumn
		{
			public static Field All = new Field("All", "tbKeywordColumn", "*");

			public static Field ID = new Field("ID", "tbKeywordColumn", "ID");

			public static Field Title = new Field("Title", "tbKeywordColumn", "Title");

			public static Field ParentID = new Field("ParentID", "tbKeywordColumn", "ParentID");

			public static Field ShortDesc = new Field("ShortDesc", "tbKeywordColumn", "ShortDesc");

			public static Field OrderID = new Field("OrderID", "tbKeywordColumn", "OrderID");

			public static Field Enable = new Field("Enable", "tbKeywordColumn", "Enable");

			public static Field InputTime = new Field("InputTime", "tbKeywordColumn", "InputTime");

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

			if (!typeof (tbKeywordColumn).IsAssignableFrom (obj.GetType()))
			{
				return false;
			}

			// Returns true only for the same instance, since == on object compares references;
			// equal IDs are not enough.
			if (this == obj) 
			{
				return true;
			}

			return false;
		}
		#endregion	

	}
}
