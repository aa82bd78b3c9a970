/*
 * Maps rows of tbDownloadLog onto a serializable entity with seven columns, with ID as both the
 * identity field and the primary key. Property setters pass each column's Field to AddModified
 * before they store the value. SetValues fills the protected fields from an IDataReader without
 * calling AddModified. GetFields and GetValues return parallel arrays in the same column order,
 * and Equals matches only the same instance.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbDownloadLog : Entity
	{
		#region Model
		/// <summary>
		/// These fields are protected, so a subclass can assign them directly and skip the
		/// AddModified call that the property setters make.
		/// </summary>
		protected int _ID;
		protected int _UserID;
		protected int _DownloadID;
		protected string _DownloadURL;
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		#endregion

		#region Properties



		/// <summary>
		/// ID [int]
		/// </summary>
		public int ID
		{
			get
			{
				return this._ID;

			}
			set
			{
				base.AddModified(_.ID);
				this._ID = value;

			}
		}



		/// <summary>
		/// UserID [int]
		/// </summary>
		public int UserID
		{
			get
			{
				return this._UserID;

			}
			set
			{
				base.AddModified(_.UserID);
				this._UserID = value;

			}
		}



		/// <summary>
		/// DownloadID [int]
		/// </summary>
		public int DownloadID
		{
			get
			{
				return this._DownloadID;

			}
			set
			{
				base.AddModified(_.DownloadID);
				this._DownloadID = value;

			}
		}



		/// <summary>
		/// DownloadURL [string]
		/// </summary>
		public string DownloadURL
		{
			get
			{
				return this._DownloadURL;

			}
			set
			{
				base.AddModified(_.DownloadURL);
				this._DownloadURL = value;

			}
		}



		/// <summary>
		/// Enable [bool]
		/// </summary>
		public bool Enable
		{
			get
			{
				return this._Enable;

			}
			set
			{
				base.AddModified(_.Enable);
				this._Enable = value;

			}
		}



		/// <summary>
		/// OrderID [int]
		/// </summary>
		public int OrderID
		{
			get
			{
				return this._OrderID;

			}
			set
			{
				base.AddModified(_.OrderID);
				this._OrderID = value;

			}
		}



		/// <summary>
		/// InputTime [datetime]
		/// </summary>
		public DateTime InputTime
		{
			get
			{
				return this._InputTime;

			}
			set
			{
				base.AddModified(_.InputTime);
				this._InputTime = value;

			}
		}
		#endregion

		#region Method

		public override string GetTableName() { return "{0}tbDownloadLog{1}"; }
		/// <summary>
		/// ID serves both as the identity field and as the only primary key field.
		/// </summary>
		public override Field GetIdentityField() { return _.ID; }
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}
		/// <summary>
		/// This follows the same order as GetValues, where index 4 is Enable in both arrays, so
		/// columns must be added or removed at matching positions.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
				_.ID,
				_.UserID,
				_.DownloadID,
				_.DownloadURL,
				_.Enable,
				_.OrderID,
				_.InputTime
				};
		}
		public override object[] GetValues()
		{
			return new object[] {
				this._ID,
				this._UserID,
				this._DownloadID,
				this._DownloadURL,
				this._Enable,
				this._OrderID,
				this._InputTime
			};
		}
		/// <summary>
		/// Columns that report DBNull are skipped and their fields keep their prior values. For
		/// example, a fresh instance loaded from a row with a NULL DownloadURL keeps _DownloadURL
		/// null.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			this._ID = _.ID.GetInt32(reader);
			if (!_.UserID.IsDBNull(reader))
			this._UserID = _.UserID.GetInt32(reader);
			if (!_.DownloadID.IsDBNull(reader))
			this._DownloadID = _.DownloadID.GetInt32(reader);
			if (!_.DownloadURL.IsDBNull(reader))
			this._DownloadURL = _.DownloadURL.GetString(reader);
			if (!_.Enable.IsDBNull(reader))
			this._Enable = _.Enable.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader))
			this._OrderID = _.OrderID.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader))
			this._InputTime = _.InputTime.GetDateTime(reader);
		}



		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// The type and null checks return false early. After them only reference identity counts,
		/// so two log objects with the same ID are not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (!typeof(tbDownloadLog).IsAssignableFrom(obj.GetType()))
				return false;

			if (object.ReferenceEquals(this, obj))
				return true;


			return false;
		}

		#endregion

		#region Query Fields

		public class _
		{
			/// <summary>
			/// All uses * as its column and is not listed by GetFields, so it appears only where
			/// callers name it directly.
			/// </summary>
			public static Field All = new Field("All", "tbDownloadLog", "*");

			public static Field ID = new Field("ID", "tbDownloadLog", "ID");
			public static Field UserID = new Field("UserID", "tbDownloadLog", "UserID");
			public static Field DownloadID = new Field("DownloadID", "tbDownloadLog", "DownloadID");
			public static Field DownloadURL = new Field("DownloadURL", "tbDownloadLog", "DownloadURL");
			public static Field Enable = new Field("Enable", "tbDownloadLog", "Enable");
			public static Field OrderID = new Field("OrderID", "tbDownloadLog", "OrderID");
			public static Field InputTime = new Field("InputTime", "tbDownloadLog", "InputTime");
		}
		#endregion
	}
}
