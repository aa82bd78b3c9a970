/*
 * Maps one row of the tbFeedback table to an object and back for the Entity base class, keyed on
 * ID. The nested class _ holds a static Field per column, the backing fields hold values that
 * start from constructor defaults, and setters pass the column's Field to AddModified before
 * storing. SetValues loads a row from an IDataReader without going through the setters, while
 * GetFields and GetValues return the sixteen columns and their values as parallel arrays.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;

	using BlueCrystal.Data;

	[Serializable]
	public class tbFeedback : Entity
	{
	
		public class _
		{
			public static Field All = new Field("All", "tbFeedback", "*");
			public static Field ID = new Field("ID", "tbFeedback", "ID");
			public static Field Title = new Field("Title", "tbFeedback", "Title");
			public static Field SubSite = new Field("SubSite", "tbFeedback", "SubSite");
			public static Field Username = new Field("Username", "tbFeedback", "Username");
			public static Field UserID = new Field("UserID", "tbFeedback", "UserID");
			public static Field ChnName = new Field("ChnName", "tbFeedback", "ChnName");
			public static Field Phone = new Field("Phone", "tbFeedback", "Phone");
			public static Field MPhone = new Field("MPhone", "tbFeedback", "MPhone");
			public static Field Email = new Field("Email", "tbFeedback", "Email");
			public static Field ShortDesc = new Field("ShortDesc", "tbFeedback", "ShortDesc");
			public static Field Answer = new Field("Answer", "tbFeedback", "Answer");
			public static Field AnswerTime = new Field("AnswerTime", "tbFeedback", "AnswerTime");
			public static Field IP = new Field("IP", "tbFeedback", "IP");
			public static Field InputTime = new Field("InputTime", "tbFeedback", "InputTime");
			public static Field OrderID = new Field("OrderID", "tbFeedback", "OrderID");
			public static Field Enable = new Field("Enable", "tbFeedback", "Enable");
		}

		protected int _ID;
		protected string _Title;
		protected string _SubSite;
		protected string _Username;
		protected int _UserID;
		protected string _ChnName;
		protected string _Phone;
		protected string _MPhone;
		protected string _Email;
		protected string _ShortDesc;
		protected string _Answer;
		protected DateTime _AnswerTime;
		protected string _IP;
		protected DateTime _InputTime;
		protected int _OrderID;
		protected bool _Enable;
		
		
		/// <summary>
		/// Backing fields are assigned directly, so a new instance has passed nothing to
		/// AddModified; _ID stays 0.
		/// </summary>
		public tbFeedback()
		{
			// default constructor
			_Title = "";
			_SubSite = "";
			_Username = "";
			_UserID = 0;
			_ChnName = "";
			_Phone = "";
			_MPhone = "";
			_Email = "";
			_ShortDesc = "";
			_Answer = "";
			// AnswerTime and InputTime both start at the construction time from separate
			// DateTime.Now reads, so they can differ by a few ticks.
			_AnswerTime = DateTime.Now;
			_IP = "";
			_InputTime = DateTime.Now;
			// OrderID starts at 0 here.
			_OrderID = 0;
			_Enable = true;

		}

		
		
		public int ID
		{
			get { return _ID; }
			// Each setter calls AddModified with its Field before storing, even if the value is
			// unchanged; assigning Answer its current text still registers Answer.
			set { AddModified(_.ID);
				_ID = value; }
		}

		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title);
				_Title = value; }
		}

		public string SubSite
		{
			get { return _SubSite; }
			set { AddModified(_.SubSite);
				_SubSite = value; }
		}

		public string Username
		{
			get { return _Username; }
			set { AddModified(_.Username);
				_Username = value; }
		}

		public int UserID
		{
			get { return _UserID; }
			set { AddModified(_.UserID);
				_UserID = value; }
		}

		public string ChnName
		{
			get { return _ChnName; }
			set { AddModified(_.ChnName);
				_ChnName = value; }
		}

		public string Phone
		{
			get { return _Phone; }
			set { AddModified(_.Phone);
				_Phone = value; }
		}

		public string MPhone
		{
			get { return _MPhone; }
			set { AddModified(_.MPhone);
				_MPhone = value; }
		}

		public string Email
		{
			get { return _Email; }
			set { AddModified(_.Email);
				_Email = value; }
		}

		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc);
				_ShortDesc = value; }
		}

		public string Answer
		{
			get { return _Answer; }
			set { AddModified(_.Answer);
				_Answer = value; }
		}

		public DateTime AnswerTime
		{
			get { return _AnswerTime; }
			set { AddModified(_.AnswerTime);
				_AnswerTime = value; }
		}

		public string IP
		{
			get { return _IP; }
			set { AddModified(_.IP);
				_IP = value; }
		}

		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime);
				_InputTime = value; }
		}

		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID);
				_OrderID = value; }
		}

		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable);
				_Enable = value; }
		}


		public override string GetTableName()
		{
			// Composite format pattern with {0} before and {1} after the name; string.Format with
			// "[" and "]" yields [tbFeedback].
			return "{0}tbFeedback{1}";
		}


		public override Field GetIdentityField()
		{
			// ID is both the identity field and the sole primary key field.
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		public override Field[] GetFields()
		{
			// In this table InputTime comes before OrderID and Enable, and GetValues has to keep
			// the same order.
			return new Field[]{
				_.ID,
				_.Title,
				_.SubSite,
				_.Username,
				_.UserID,
				_.ChnName,
				_.Phone,
				_.MPhone,
				_.Email,
				_.ShortDesc,
				_.Answer,
				_.AnswerTime,
				_.IP,
				_.InputTime,
				_.OrderID,
				_.Enable};
		}

		public override object[] GetValues()
		{
			// Entry i is the value for Field i of GetFields; value types are boxed and a string
			// set to null through its property appears as null.
			return new object[]{
				_ID,
				_Title,
				_SubSite,
				_Username,
				_UserID,
				_ChnName,
				_Phone,
				_MPhone,
				_Email,
				_ShortDesc,
				_Answer,
				_AnswerTime,
				_IP,
				_InputTime,
				_OrderID,
				_Enable};
		}

		/// <summary>
		/// Reads the row's columns into the backing fields directly, so loading leaves nothing
		/// passed to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column is skipped and the field keeps its value; a NULL Answer on a fresh
			// instance stays "" and a NULL AnswerTime keeps the construction time.
			if(! _.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(! _.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
			}
			if(! _.SubSite.IsDBNull(reader)){
				_SubSite = _.SubSite.GetString(reader);
			}
			if(! _.Username.IsDBNull(reader)){
				_Username = _.Username.GetString(reader);
			}
			if(! _.UserID.IsDBNull(reader)){
				_UserID = _.UserID.GetInt32(reader);
			}
			if(! _.ChnName.IsDBNull(reader)){
				_ChnName = _.ChnName.GetString(reader);
			}
			if(! _.Phone.IsDBNull(reader)){
				_Phone = _.Phone.GetString(reader);
			}
			if(! _.MPhone.IsDBNull(reader)){
				_MPhone = _.MPhone.GetString(reader);
			}
			if(! _.Email.IsDBNull(reader)){
				_Email = _.Email.GetString(reader);
			}
			if(! _.ShortDesc.IsDBNull(reader)){
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(! _.Answer.IsDBNull(reader)){
				_Answer = _.Answer.GetString(reader);
			}
			if(! _.AnswerTime.IsDBNull(reader)){
				_AnswerTime = _.AnswerTime.GetDateTime(reader);
			}
			if(! _.IP.IsDBNull(reader)){
				_IP = _.IP.GetString(reader);
			}
			if(! _.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(! _.OrderID.IsDBNull(reader)){
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(! _.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
		}

		public override int GetHashCode()
		{
			// Delegates to the base hash, in line with Equals ignoring field values.
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null){
				return false;
			}
			// Accepts tbFeedback or a subclass; any other type returns false.
			if (! typeof(tbFeedback).IsAssignableFrom(obj.GetType()) ){
				return false;
			}
			// Only == on the two references can return true, so separate objects loaded from the
			// same row compare unequal unless == holds.
			if (this == obj){
				return true;
			}
			return false;
		} 
	}
}
