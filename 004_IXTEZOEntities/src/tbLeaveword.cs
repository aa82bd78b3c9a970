/*
 * Maps a row of the tbLeaveword table, twelve columns with ID as identity and primary key, to an
 * object. Each property setter records its column with AddModified before storing, so only touched
 * columns are flagged, while the constructor and SetValues write the backing fields directly.
 * GetFields and GetValues expose matching arrays of Field descriptors from the nested class _ and
 * of current values. SetValues copies a data reader row back into the fields and skips NULL
 * columns. Two instances are equal only if they are the same object.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbLeaveword Entity
	/// </summary>
	[Serializable]
	public class tbLeaveword : Entity
	{
		/// <summary>
		/// All eight string columns start as empty strings, so a fresh object holds no null text.
		/// OrderID starts at 0, Enable at false and InputTime at the local construction time, and
		/// none of this is recorded as modified.
		/// </summary>
		public tbLeaveword()
		{
			_Title = "";
			_Contact = "";
			_IP = "";
			_Email = "";
			_TelNo = "";
			_MobileNo = "";
			_Category = "";
			_Content = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = System.DateTime.Now;
		}

		#region Private Members
		protected int _ID;
		protected string _Title;
		protected string _Contact;
		protected string _IP;
		protected string _Email;
		protected string _TelNo;
		protected string _MobileNo;
		protected string _Category;
		protected string _Content;
		protected int _OrderID;
		protected bool _Enable;
		protected System.DateTime _InputTime;

		#endregion

		#region Public Properties

		public int ID
		{
			set
			{
				// Recorded even when the new value equals the old one; the other setters follow
				// the same order.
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

		public string Contact
		{
			set
			{
				this.AddModified(_.Contact);
				this._Contact = value;
			}
			get{ return _Contact; }
		}

		public string IP
		{
			set
			{
				this.AddModified(_.IP);
				this._IP = value;
			}
			get{ return _IP; }
		}

		public string Email
		{
			set
			{
				this.AddModified(_.Email);
				this._Email = value;
			}
			get{ return _Email; }
		}

		public string TelNo
		{
			set
			{
				this.AddModified(_.TelNo);
				this._TelNo = value;
			}
			get{ return _TelNo; }
		}

		public string MobileNo
		{
			set
			{
				this.AddModified(_.MobileNo);
				this._MobileNo = value;
			}
			get{ return _MobileNo; }
		}

		public string Category
		{
			set
			{
				this.AddModified(_.Category);
				this._Category = value;
			}
			get{ return _Category; }
		}

		public string Content
		{
			set
			{
				this.AddModified(_.Content);
				this._Content = value;
			}
			get{ return _Content; }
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
		/// A pattern with {0} and {1} placeholders, not a finished table name.
		/// </summary>
		public override string GetTableName() { return "{0}tbLeaveword{1}"; }
		public override Field GetIdentityField() { return _.ID; }
		public override Field[] GetPrimaryKeyFields() { return new Field[] { _.ID }; }
		/// <summary>
		/// Twelve descriptors matching the twelve values of GetValues position by position; for
		/// example, index 3 is IP and index 8 is Content in both arrays.
		/// </summary>
		public override Field[] GetFields() { return new Field[] { _.ID, _.Title, _.Contact, _.IP, _.Email, _.TelNo, _.MobileNo, _.Category, _.Content, _.OrderID, _.Enable, _.InputTime }; }
		public override object[] GetValues() { return new object[] { _ID, _Title, _Contact, _IP, _Email, _TelNo, _MobileNo, _Category, _Content, _OrderID, _Enable, _InputTime }; }
		public override void SetValues(IDataReader reader)
		{
			// NULL columns are skipped, so their fields keep whatever they held; on a fresh object
			// a NULL Email stays an empty string and a NULL Enable stays false.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.Contact.IsDBNull(reader)) _Contact = _.Contact.GetString(reader);
			if (!_.IP.IsDBNull(reader)) _IP = _.IP.GetString(reader);
			if (!_.Email.IsDBNull(reader)) _Email = _.Email.GetString(reader);
			if (!_.TelNo.IsDBNull(reader)) _TelNo = _.TelNo.GetString(reader);
			if (!_.MobileNo.IsDBNull(reader)) _MobileNo = _.MobileNo.GetString(reader);
			if (!_.Category.IsDBNull(reader)) _Category = _.Category.GetString(reader);
			if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion
		#region _Field Structure
		/// <summary>
		/// Each Field names the column twice around the table name, and All uses '*'.
		/// </summary>
		public class _ // tbLeaveword
		{
			public static Field All = new Field("All", "tbLeaveword", "*");

			public static Field ID = new Field("ID", "tbLeaveword", "ID");

			public static Field Title = new Field("Title", "tbLeaveword", "Title");

			public static Field Contact = new Field("Contact", "tbLeaveword", "Contact");

			public static Field IP = new Field("IP", "tbLeaveword", "IP");

			public static Field Email = new Field("Email", "tbLeaveword", "Email");

			public static Field TelNo = new Field("TelNo", "tbLeaveword", "TelNo");

			public static Field MobileNo = new Field("MobileNo", "tbLeaveword", "MobileNo");

			public static Field Category = new Field("Category", "tbLeaveword", "Category");

			public static Field Content = new Field("Content", "tbLeaveword", "Content");

			public static Field OrderID = new Field("OrderID", "tbLeaveword", "OrderID");

			public static Field Enable = new Field("Enable", "tbLeaveword", "Enable");

			public static Field InputTime = new Field("InputTime", "tbLeaveword", "InputTime");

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

			// A null argument or one that is not a tbLeaveword is unequal before any instance
			// check.
			if (!typeof (tbLeaveword).IsAssignableFrom (obj.GetType()))
			{
				return false;
			}

			// Reference comparison: a second object loaded from the same row with the same ID is
			// still unequal.
			if (this == obj) 
			{
				return true;
			}

			return false;
		}
		#endregion	

	}
}
