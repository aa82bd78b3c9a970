/*
 * Maps one row of the tbComment table to an object built on the BlueCrystal.Data Entity base
 * class. Each property setter reports its column through AddModified and then stores the value.
 * The nested _ class holds one Field per column. GetFields and GetValues list those columns in the
 * same order, and SetValues reads them back from an IDataReader. For any column that holds DBNull,
 * SetValues keeps the value the constructor gave.
 */
using System;
using System.Data;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	[Serializable]
	public class tbComment : Entity
	{
		/// <summary>
		/// ID is the identity field and the only primary key field. The constructor does not set
		/// it, so it stays 0 until it is assigned or read.
		/// </summary>
		private int _ID;
		public int ID
		{
			get { return this._ID; }
			set
			{
				// AddModified is called before the assignment and with no comparison, so assigning
				// the value the property already holds still reports the column.
				AddModified(_.ID); this._ID = value;
			}
		}
		private int _SubjectID;
		public int SubjectID
		{
			get { return this._SubjectID; }
			set
			{
				AddModified(_.SubjectID); this._SubjectID = value;
			}
		}
		private int _ColumnID;
		public int ColumnID
		{
			get { return this._ColumnID; }
			set
			{
				AddModified(_.ColumnID); this._ColumnID = value;
			}
		}
		private string _UserName;
		public string UserName
		{
			get { return this._UserName; }
			set
			{
				AddModified(_.UserName); this._UserName = value;
			}
		}
		private int _UserID;
		public int UserID
		{
			get { return this._UserID; }
			set
			{
				AddModified(_.UserID); this._UserID = value;
			}
		}
		private int _Integral;
		public int Integral
		{
			get { return this._Integral; }
			set
			{
				AddModified(_.Integral); this._Integral = value;
			}
		}
		private string _Title;
		public string Title
		{
			get { return this._Title; }
			set
			{
				AddModified(_.Title); this._Title = value;
			}
		}
		private string _Content;
		public string Content
		{
			get { return this._Content; }
			set
			{
				AddModified(_.Content); this._Content = value;
			}
		}
		private string _LastIP;
		public string LastIP
		{
			get { return this._LastIP; }
			set
			{
				AddModified(_.LastIP); this._LastIP = value;
			}
		}
		private bool _isCommend;
		public bool isCommend
		{
			get { return this._isCommend; }
			set
			{
				AddModified(_.isCommend); this._isCommend = value;
			}
		}
		private int _OrderID;
		public int OrderID
		{
			get { return this._OrderID; }
			set
			{
				AddModified(_.OrderID); this._OrderID = value;
			}
		}
		private bool _Enable;
		public bool Enable
		{
			get { return this._Enable; }
			set
			{
				AddModified(_.Enable); this._Enable = value;
			}
		}
		private DateTime _InputTime;
		public DateTime InputTime
		{
			get { return this._InputTime; }
			set
			{
				AddModified(_.InputTime); this._InputTime = value;
			}
		}
		private bool _PointPosted;
		public bool PointPosted
		{
			get { return this._PointPosted; }
			set
			{
				AddModified(_.PointPosted); this._PointPosted = value;
			}
		}
		/// <summary>
		/// This is the only string field the constructor leaves unset. FeedBack is therefore null,
		/// not "", until it is assigned or read from a non-null column.
		/// </summary>
		private string _FeedBack;
		public string FeedBack
		{
			get { return this._FeedBack; }
			set
			{
				AddModified(_.FeedBack); this._FeedBack = value;
			}
		}
		private bool _IsMobile;
		public bool IsMobile
		{
			get { return this._IsMobile; }
			set
			{
				AddModified(_.IsMobile); this._IsMobile = value;
			}
		}
		/// <summary>
		/// Each Field takes the property name, then the table name, then the column name. All is
		/// the exception: it names the column "*" and appears in no GetFields list.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All", "tbComment", "*");
			public static Field ID = new Field("ID", "tbComment", "ID");
			public static Field SubjectID = new Field("SubjectID", "tbComment", "SubjectID");
			public static Field ColumnID = new Field("ColumnID", "tbComment", "ColumnID");
			public static Field UserName = new Field("UserName", "tbComment", "UserName");
			public static Field UserID = new Field("UserID", "tbComment", "UserID");
			public static Field Integral = new Field("Integral", "tbComment", "Integral");
			public static Field Title = new Field("Title", "tbComment", "Title");
			public static Field Content = new Field("Content", "tbComment", "Content");
			public static Field LastIP = new Field("LastIP", "tbComment", "LastIP");
			public static Field isCommend = new Field("isCommend", "tbComment", "isCommend");
			public static Field OrderID = new Field("OrderID", "tbComment", "OrderID");
			public static Field Enable = new Field("Enable", "tbComment", "Enable");
			public static Field InputTime = new Field("InputTime", "tbComment", "InputTime");
			public static Field PointPosted = new Field("PointPosted", "tbComment", "PointPosted");
			public static Field FeedBack = new Field("FeedBack", "tbComment", "FeedBack");
			public static Field IsMobile = new Field("IsMobile", "tbComment", "IsMobile");
		}
		/// <summary>
		/// ColumnID and Integral start at 1, and every other number starts at 0. These defaults
		/// survive any column that SetValues finds null.
		/// </summary>
		public tbComment()
		{
			_SubjectID = 0;
			_ColumnID = 1;
			_UserName = "";
			_UserID = 0;
			_Integral = 1;
			_Title = "";
			_Content = "";
			_LastIP = "";
			_isCommend = false;
			_OrderID = 0;
			_Enable = false;
			// DateTime.Now is local time, taken when the object is built. Reading a row with a
			// non-null InputTime replaces it.
			_InputTime = System.DateTime.Now;
			_PointPosted = false;
			_IsMobile = false;
		}
		/// <summary>
		/// obj is typed as object, so == compares references. Two tbComment instances with
		/// identical column values are not equal; only the same instance is.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (!typeof(tbComment).IsAssignableFrom(obj.GetType())) { return false; }
			return this == obj;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// The same Field instance is also the single entry of GetPrimaryKeyFields.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] { 
				_.ID
			};
		}
		/// <summary>
		/// Position i in this array is the value of GetFields()[i]. For example, index 3 is
		/// UserName and index 12 is InputTime. Adding or reordering a column means changing both
		/// lists together.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] { 
				this._ID,
				this._SubjectID,
				this._ColumnID,
				this._UserName,
				this._UserID,
				this._Integral,
				this._Title,
				this._Content,
				this._LastIP,
				this._isCommend,
				this._OrderID,
				this._Enable,
				this._InputTime,
				this._PointPosted,
				this._FeedBack,
				this._IsMobile
			};
		}
		/// <summary>
		/// Each column is tested for DBNull before it is read. A null column leaves the field as it
		/// was: a fresh instance reading a null ColumnID keeps 1. Values are written to the backing
		/// fields directly, so AddModified is not called during a read.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.SubjectID.IsDBNull(reader))
				_SubjectID = _.SubjectID.GetInt32(reader);
			if (!_.ColumnID.IsDBNull(reader))
				_ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.UserName.IsDBNull(reader))
				_UserName = _.UserName.GetString(reader);
			if (!_.UserID.IsDBNull(reader))
				_UserID = _.UserID.GetInt32(reader);
			if (!_.Integral.IsDBNull(reader))
				_Integral = _.Integral.GetInt32(reader);
			if (!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if (!_.Content.IsDBNull(reader))
				_Content = _.Content.GetString(reader);
			if (!_.LastIP.IsDBNull(reader))
				_LastIP = _.LastIP.GetString(reader);
			if (!_.isCommend.IsDBNull(reader))
				_isCommend = _.isCommend.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if (!_.PointPosted.IsDBNull(reader))
				_PointPosted = _.PointPosted.GetBoolean(reader);
			if (!_.FeedBack.IsDBNull(reader))
				_FeedBack = _.FeedBack.GetString(reader);
			if (!_.IsMobile.IsDBNull(reader))
				_IsMobile = _.IsMobile.GetBoolean(reader);
		}
		/// <summary>
		/// The order here must match GetValues, and _.All is left out.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] { 
				_.ID,
				_.SubjectID,
				_.ColumnID,
				_.UserName,
				_.UserID,
				_.Integral,
				_.Title,
				_.Content,
				_.LastIP,
				_.isCommend,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.PointPosted,
				_.FeedBack,
				_.IsMobile
			};
		}
		public override string GetTableName()
		{
			// The returned name carries the composite-format placeholders {0} and {1} on either
			// side of tbComment, not the bare table name.
			return "{0}tbComment{1}";
		}
	}
}
