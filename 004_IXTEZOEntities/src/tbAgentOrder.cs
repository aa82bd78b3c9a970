/*
 * Maps one row of the tbAgentOrder table to an object and back, on top of the BlueCrystal.Data
 * Entity base class. The nested class _ holds one static Field per column. Each property setter
 * reports its Field through AddModified and then stores the value. GetFields and GetValues return
 * the column list and the current values as two arrays whose positions line up, and SetValues
 * fills the backing fields from a data reader. ID serves as both the identity column and the only
 * primary key column.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbAgentOrder:
	/// </summary>
	[Serializable]
	public class tbAgentOrder :Entity
	{
		/// <summary>
		/// These static Field objects are shared by every instance. Each is built from a name, this
		/// table's name and a column name, and All stands for the whole row with "*".
		/// </summary>
		public class _{
			public static Field All = new Field("All","tbAgentOrder","*");
			public static Field ID = new Field("ID","tbAgentOrder","ID");
			public static Field UserID = new Field("UserID", "tbAgentOrder", "UserID");
			public static Field ProductList = new Field("ProductList", "tbAgentOrder", "ProductList");
			public static Field Title = new Field("Title", "tbAgentOrder", "Title");
			public static Field Name = new Field("Name", "tbAgentOrder", "Name");
			public static Field Phone = new Field("Phone", "tbAgentOrder", "Phone");
			public static Field Email = new Field("Email", "tbAgentOrder", "Email");
			public static Field Address = new Field("Address", "tbAgentOrder", "Address");
			public static Field EndDate = new Field("EndDate", "tbAgentOrder", "EndDate");
			public static Field Content = new Field("Content", "tbAgentOrder", "Content");
			public static Field FeedBack = new Field("FeedBack", "tbAgentOrder", "FeedBack");
			public static Field PostState = new Field("PostState", "tbAgentOrder", "PostState");
			public static Field ReceiveState = new Field("ReceiveState", "tbAgentOrder", "ReceiveState");
			public static Field InputTime = new Field("InputTime", "tbAgentOrder", "InputTime");
		}
		#region Model
		/// <summary>
		/// Until a setter or SetValues assigns them, the backing fields hold the CLR defaults: 0
		/// for ints, null for strings, DateTime.MinValue for dates.
		/// </summary>
		protected int _ID;
		protected int _UserID;
		protected string _ProductList;
		protected string _Title;
		protected string _Name;
		protected string _Phone;
		protected string _Email;
		protected string _Address;
		protected DateTime _EndDate;
		protected string _Content;
		protected string _FeedBack;
		protected int _PostState;
		protected int _ReceiveState;
		protected DateTime _InputTime;
		public int ID
		{
			// Every setter passes its own Field to AddModified before it assigns the value, so
			// setting a property to the value it already has is still reported. Each property
			// below follows the same pattern.
			set{ AddModified(_.ID); _ID = value;}
			get{return _ID;}
		}
		public int UserID
		{
			set{AddModified(_.UserID); _UserID = value;}
			get{return _UserID;}
		}
		public string ProductList
		{
			set{AddModified(_.ProductList); _ProductList = value;}
			get{return _ProductList;}
		}
		public string Title
		{
			set{AddModified(_.Title); _Title = value;}
			get{return _Title;}
		}
		public string Name
		{
			set{AddModified(_.Name); _Name = value;}
			get{return _Name;}
		}
		public string Phone
		{
			set{AddModified(_.Phone); _Phone = value;}
			get{return _Phone;}
		}
		public string Email
		{
			set{AddModified(_.Email); _Email = value;}
			get{return _Email;}
		}
		public string Address
		{
			set{AddModified(_.Address); _Address = value;}
			get{return _Address;}
		}
		public DateTime EndDate
		{
			set{AddModified(_.EndDate); _EndDate = value;}
			get{return _EndDate;}
		}
		public string Content
		{
			set{AddModified(_.Content); _Content = value;}
			get{return _Content;}
		}
		public string FeedBack
		{
			set{AddModified(_.FeedBack); _FeedBack = value;}
			get{return _FeedBack;}
		}
		public int PostState
		{
			set{AddModified(_.PostState); _PostState = value;}
			get{return _PostState;}
		}
		public int ReceiveState
		{
			set{AddModified(_.ReceiveState); _ReceiveState = value;}
			get{return _ReceiveState;}
		}
		public DateTime InputTime
		{
			set{AddModified(_.InputTime); _InputTime = value;}
			get{return _InputTime;}
		}
		#endregion Model

		#region Method
		/// <summary>
		/// The name is returned as a format string, with {0} before it and {1} after it, not as the
		/// bare table name.
		/// </summary>
		public override string GetTableName() {return "{0}tbAgentOrder{1}";}
		/// <summary>
		/// The same Field, ID, is the identity column here and the single primary key returned
		/// below.
		/// </summary>
		public override Field GetIdentityField() {return _.ID;}
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		/// <summary>
		/// Order matters here. Position i in this array pairs with position i in GetValues, so a
		/// new column must go into both arrays at the same index, as well as into _, the fields,
		/// the properties and SetValues.
		/// </summary>
		public override Field[] GetFields(){
			return new Field[]{
			_.ID,
				_.UserID,
				_.ProductList,
				_.Title,
				_.Name,
				_.Phone,
				_.Email,
				_.Address,
				_.EndDate,
				_.Content,
				_.FeedBack,
				_.PostState,
				_.ReceiveState,
				_.InputTime};
		}

		/// <summary>
		/// Value-type fields never box to null. An EndDate or InputTime that was never set goes out
		/// as DateTime.MinValue, and an unset string goes out as null.
		/// </summary>
		public override object[] GetValues(){
			return new object[]{
				_ID,
				_UserID,
				_ProductList,
				_Title,
				_Name,
				_Phone,
				_Email,
				_Address,
				_EndDate,
				_Content,
				_FeedBack,
				_PostState,
				_ReceiveState,
				_InputTime};
		}

		/// <summary>
		/// Each column is read through its Field. A column the reader reports as DB null is
		/// skipped, so that field keeps its previous value, which is the default on a fresh
		/// instance. The backing fields are written directly, which bypasses the setters, so
		/// AddModified is never called here.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.UserID.IsDBNull(reader)){
				_UserID = _.UserID.GetInt32(reader);
			}
			if(!_.ProductList.IsDBNull(reader)){
				_ProductList = _.ProductList.GetString(reader);
			}
			if(!_.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
			}
			if(!_.Name.IsDBNull(reader)){
				_Name = _.Name.GetString(reader);
			}
			if(!_.Phone.IsDBNull(reader)){
				_Phone = _.Phone.GetString(reader);
			}
			if(!_.Email.IsDBNull(reader)){
				_Email = _.Email.GetString(reader);
			}
			if(!_.Address.IsDBNull(reader)){
				_Address = _.Address.GetString(reader);
			}
			if(!_.EndDate.IsDBNull(reader)){
				_EndDate = _.EndDate.GetDateTime(reader);
			}
			if(!_.Content.IsDBNull(reader)){
				_Content = _.Content.GetString(reader);
			}
			if(!_.FeedBack.IsDBNull(reader)){
				_FeedBack = _.FeedBack.GetString(reader);
			}
			if(!_.PostState.IsDBNull(reader)){
				_PostState = _.PostState.GetInt32(reader);
			}
			if(!_.ReceiveState.IsDBNull(reader)){
				_ReceiveState = _.ReceiveState.GetInt32(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}
		#endregion Method
        /// <summary>
        /// The hash code is taken from the base class unchanged.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Equals returns true only when obj is this very instance. Two orders with the same ID
        /// still compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // IsAssignableFrom also lets subclasses through this check, but they still fail the
            // reference test that follows.
            if (!typeof(tbAgentOrder).IsAssignableFrom(obj.GetType())) return false;
            if ((object)this == obj) return true;
            return false;
        }
    }
}
