/*
 * Maps one row of the tbBugReport table onto an Entity subclass. A protected field holds each
 * column's value, and the nested class _ holds one static Field per column that the other members
 * share. Rows are read in through SetValues, which copies the non-null columns from an
 * IDataReader. Values are handed out through GetFields and GetValues, two arrays kept in the same
 * column order. Each property setter passes its Field to AddModified before storing the value,
 * while the constructor and SetValues write the fields directly. ID is both the identity field and
 * the only primary key.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbBugReport:Entity
	{
		/// <summary>
		/// _ID gets no value in the constructor, so it stays 0 until the ID setter or SetValues
		/// assigns it.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected string _BugReportWebsiteURL;
		protected string _BugReportColumnName;
		protected string _BugReportCompName;
		protected string _BugReportContact;
		protected string _BugReportUserEmail;
		protected string _BugReportPhone;
		protected string _BugReportMphone;
		protected string _BugReportQQ;
		protected string _BugReportMSN;
		protected string _BugReportURL;
		protected string _BugReportShortDesc;
		protected bool _BugReportDill;
		protected string _BugReportDillRemark;
		protected string _BugReportDillName;
		protected string _IP;
		protected bool _Enable;
		protected DateTime _InputTime;
		/// <summary>
		/// Each Field takes a name, the table name and a column name, and here the name and column
		/// are equal except for All, whose column is "*". GetFields leaves All out. The same static
		/// instances are passed to AddModified, returned by GetFields, and used by SetValues to
		/// test and read the reader. Renaming a column therefore means changing its Field here, and
		/// the field, GetFields, GetValues and SetValues must change with it.
		/// </summary>
		public class _ 
		{
			public static Field All = new Field("All","tbBugReport","*");
			public static Field ID = new Field("ID","tbBugReport","ID");
			public static Field Title = new Field("Title","tbBugReport","Title");
			public static Field BugReportWebsiteURL = new Field("BugReportWebsiteURL","tbBugReport","BugReportWebsiteURL");
			public static Field BugReportColumnName = new Field("BugReportColumnName","tbBugReport","BugReportColumnName");
			public static Field BugReportCompName = new Field("BugReportCompName","tbBugReport","BugReportCompName");
			public static Field BugReportContact = new Field("BugReportContact","tbBugReport","BugReportContact");
			public static Field BugReportUserEmail = new Field("BugReportUserEmail","tbBugReport","BugReportUserEmail");
			public static Field BugReportPhone = new Field("BugReportPhone","tbBugReport","BugReportPhone");
			public static Field BugReportMphone = new Field("BugReportMphone","tbBugReport","BugReportMphone");
			public static Field BugReportQQ = new Field("BugReportQQ","tbBugReport","BugReportQQ");
			public static Field BugReportMSN = new Field("BugReportMSN","tbBugReport","BugReportMSN");
			public static Field BugReportURL = new Field("BugReportURL","tbBugReport","BugReportURL");
			public static Field BugReportShortDesc = new Field("BugReportShortDesc","tbBugReport","BugReportShortDesc");
			public static Field BugReportDill = new Field("BugReportDill","tbBugReport","BugReportDill");
			public static Field BugReportDillRemark = new Field("BugReportDillRemark","tbBugReport","BugReportDillRemark");
			public static Field BugReportDillName = new Field("BugReportDillName","tbBugReport","BugReportDillName");
			public static Field IP = new Field("IP","tbBugReport","IP");
			public static Field Enable = new Field("Enable","tbBugReport","Enable");
			public static Field InputTime = new Field("InputTime","tbBugReport","InputTime");
		}
		/// <summary>
		/// Every string column starts as "" rather than null, BugReportDill as false, Enable as
		/// true, and InputTime as the local time at construction. The fields are assigned directly,
		/// so none of these defaults is passed to AddModified.
		/// </summary>
		public tbBugReport():base()
		{
			_Title="";
			_BugReportWebsiteURL="";
			_BugReportColumnName="";
			_BugReportCompName="";
			_BugReportContact="";
			_BugReportUserEmail="";
			_BugReportPhone="";
			_BugReportMphone="";
			_BugReportQQ="";
			_BugReportMSN="";
			_BugReportURL="";
			_BugReportShortDesc="";
			_BugReportDill=false;
			_BugReportDillRemark="";
			_BugReportDillName="";
			_IP="";
			_Enable=true;
			_InputTime=DateTime.Now;
		}
		 public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// AddModified runs on every set, before the assignment, even when the new value
				// equals the old one. Every other setter below follows this pattern with its own
				// Field.
				AddModified(_.ID);
				_ID = value;
			}
		}
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
		}
		public string BugReportWebsiteURL
		{
			get
			{
				return _BugReportWebsiteURL;
			}
			set
			{
				AddModified(_.BugReportWebsiteURL);
				_BugReportWebsiteURL = value;
			}
		}
		public string BugReportColumnName
		{
			get
			{
				return _BugReportColumnName;
			}
			set
			{
				AddModified(_.BugReportColumnName);
				_BugReportColumnName = value;
			}
		}
		public string BugReportCompName
		{
			get
			{
				return _BugReportCompName;
			}
			set
			{
				AddModified(_.BugReportCompName);
				_BugReportCompName = value;
			}
		}
		public string BugReportContact
		{
			get
			{
				return _BugReportContact;
			}
			set
			{
				AddModified(_.BugReportContact);
				_BugReportContact = value;
			}
		}
		public string BugReportUserEmail
		{
			get
			{
				return _BugReportUserEmail;
			}
			set
			{
				AddModified(_.BugReportUserEmail);
				_BugReportUserEmail = value;
			}
		}
		public string BugReportPhone
		{
			get
			{
				return _BugReportPhone;
			}
			set
			{
				AddModified(_.BugReportPhone);
				_BugReportPhone = value;
			}
		}
		public string BugReportMphone
		{
			get
			{
				return _BugReportMphone;
			}
			set
			{
				AddModified(_.BugReportMphone);
				_BugReportMphone = value;
			}
		}
		public string BugReportQQ
		{
			get
			{
				return _BugReportQQ;
			}
			set
			{
				AddModified(_.BugReportQQ);
				_BugReportQQ = value;
			}
		}
		public string BugReportMSN
		{
			get
			{
				return _BugReportMSN;
			}
			set
			{
				AddModified(_.BugReportMSN);
				_BugReportMSN = value;
			}
		}
		public string BugReportURL
		{
			get
			{
				return _BugReportURL;
			}
			set
			{
				AddModified(_.BugReportURL);
				_BugReportURL = value;
			}
		}
		public string BugReportShortDesc
		{
			get
			{
				return _BugReportShortDesc;
			}
			set
			{
				AddModified(_.BugReportShortDesc);
				_BugReportShortDesc = value;
			}
		}
		public bool BugReportDill
		{
			get
			{
				return _BugReportDill;
			}
			set
			{
				AddModified(_.BugReportDill);
				_BugReportDill = value;
			}
		}
		public string BugReportDillRemark
		{
			get
			{
				return _BugReportDillRemark;
			}
			set
			{
				AddModified(_.BugReportDillRemark);
				_BugReportDillRemark = value;
			}
		}
		public string BugReportDillName
		{
			get
			{
				return _BugReportDillName;
			}
			set
			{
				AddModified(_.BugReportDillName);
				_BugReportDillName = value;
			}
		}
		public string IP
		{
			get
			{
				return _IP;
			}
			set
			{
				AddModified(_.IP);
				_IP = value;
			}
		}
		public bool Enable
		{
			get
			{
				return _Enable;
			}
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		public DateTime InputTime
		{
			get
			{
				return _InputTime;
			}
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		/// <summary>
		/// The name is returned with the composite-format placeholders {0} and {1} still in it, so
		/// the caller must fill them before it can be used as a table name. For example,
		/// string.Format with "[" and "]" yields "[tbBugReport]".
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbBugReport{1}";
		}

		/// <summary>
		/// This returns the same Field that GetPrimaryKeyFields returns, so the identity column and
		/// the key are one column.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		/// <summary>
		/// A new one-element array is built on each call, so a caller that changes it does not
		/// affect later calls.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}
		/// <summary>
		/// This order must match GetValues position by position across all 19 entries. For example,
		/// index 0 is ID and index 13 is BugReportDill in both arrays. A column added to one array
		/// and not the other shifts every later pairing.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.Title,
				_.BugReportWebsiteURL,
				_.BugReportColumnName,
				_.BugReportCompName,
				_.BugReportContact,
				_.BugReportUserEmail,
				_.BugReportPhone,
				_.BugReportMphone,
				_.BugReportQQ,
				_.BugReportMSN,
				_.BugReportURL,
				_.BugReportShortDesc,
				_.BugReportDill,
				_.BugReportDillRemark,
				_.BugReportDillName,
				_.IP,
				_.Enable,
				_.InputTime};
		}

		/// <summary>
		/// The ints, bools and the DateTime are boxed into the array, so they are copies taken at
		/// call time, and a later property set does not change an array already returned.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_BugReportWebsiteURL,
				_BugReportColumnName,
				_BugReportCompName,
				_BugReportContact,
				_BugReportUserEmail,
				_BugReportPhone,
				_BugReportMphone,
				_BugReportQQ,
				_BugReportMSN,
				_BugReportURL,
				_BugReportShortDesc,
				_BugReportDill,
				_BugReportDillRemark,
				_BugReportDillName,
				_IP,
				_Enable,
				_InputTime};
		}

		/// <summary>
		/// Each column is tested with IsDBNull and skipped when null, so a null column leaves the
		/// field as it was. On a fresh instance, a null Title stays "" and a null Enable stays
		/// true. Loading a row passes nothing to AddModified. Each read uses the getter for the
		/// field's type, so changing a column's type means changing both the field and its getter
		/// call here.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if(!_.Title.IsDBNull(reader)) { _Title = _.Title.GetString(reader); }
			if(!_.BugReportWebsiteURL.IsDBNull(reader)) { _BugReportWebsiteURL = _.BugReportWebsiteURL.GetString(reader); }
			if(!_.BugReportColumnName.IsDBNull(reader)) { _BugReportColumnName = _.BugReportColumnName.GetString(reader); }
			if(!_.BugReportCompName.IsDBNull(reader)) { _BugReportCompName = _.BugReportCompName.GetString(reader); }
			if(!_.BugReportContact.IsDBNull(reader)) { _BugReportContact = _.BugReportContact.GetString(reader); }
			if(!_.BugReportUserEmail.IsDBNull(reader)) { _BugReportUserEmail = _.BugReportUserEmail.GetString(reader); }
			if(!_.BugReportPhone.IsDBNull(reader)) { _BugReportPhone = _.BugReportPhone.GetString(reader); }
			if(!_.BugReportMphone.IsDBNull(reader)) { _BugReportMphone = _.BugReportMphone.GetString(reader); }
			if(!_.BugReportQQ.IsDBNull(reader)) { _BugReportQQ = _.BugReportQQ.GetString(reader); }
			if(!_.BugReportMSN.IsDBNull(reader)) { _BugReportMSN = _.BugReportMSN.GetString(reader); }
			if(!_.BugReportURL.IsDBNull(reader)) { _BugReportURL = _.BugReportURL.GetString(reader); }
			if(!_.BugReportShortDesc.IsDBNull(reader)) { _BugReportShortDesc = _.BugReportShortDesc.GetString(reader); }
			if(!_.BugReportDill.IsDBNull(reader)) { _BugReportDill = _.BugReportDill.GetBoolean(reader); }
			if(!_.BugReportDillRemark.IsDBNull(reader)) { _BugReportDillRemark = _.BugReportDillRemark.GetString(reader); }
			if(!_.BugReportDillName.IsDBNull(reader)) { _BugReportDillName = _.BugReportDillName.GetString(reader); }
			if(!_.IP.IsDBNull(reader)) { _IP = _.IP.GetString(reader); }
			if(!_.Enable.IsDBNull(reader)) { _Enable = _.Enable.GetBoolean(reader); }
			if(!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
		}
		/// <summary>
		/// The hash comes from the base class and uses none of the column values.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// After the null check and the type check, which also admit subclasses, the result rests
		/// only on this == obj. Column values are never compared, so two instances loaded from the
		/// same row are not judged equal by their contents.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if (!typeof(tbBugReport).IsAssignableFrom(obj.GetType())) return false;
			if (this == obj) return true;
			return false;
		}
	}
}
