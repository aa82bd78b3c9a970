/*
 * Holds one row of the tbCart table as a serializable entity. The nested class _ holds static
 * Field descriptors, and the property setters report each assignment through AddModified.
 * SetValues, GetFields and GetValues move data between an IDataReader, the backing fields and two
 * arrays kept in matching order. ID is declared as both the identity field and the only
 * primary-key field.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities{
	/// <summary>
	/// Maps to database table tbCart
	/// <para>
	/// Primary Key: ID
	/// </para>
	/// </summary>
	[Serializable]
	public class tbCart : Entity{

		/// <summary>
		/// Besides one descriptor per column, All pairs the table with "*" as its column text;
		/// GetFields leaves it out, so it never appears in the field or value arrays.
		/// </summary>
		public class _ {
			public _(){}
			public static Field All = new Field("All", "tbCart", "*");
			public static Field ID = new Field("ID", "tbCart", "ID");
			public static Field SessionID = new Field("SessionID", "tbCart", "SessionID");
			public static Field UserID = new Field("UserID", "tbCart", "UserID");
			public static Field ProductID = new Field("ProductID", "tbCart", "ProductID");
			public static Field Quantity = new Field("Quantity", "tbCart", "Quantity");
			public static Field Attributes = new Field("Attributes", "tbCart", "Attributes");
			public static Field Others = new Field("Others", "tbCart", "Others");
			public static Field ShortDesc = new Field("ShortDesc", "tbCart", "ShortDesc");
			public static Field InputTime = new Field("InputTime", "tbCart", "InputTime");
			public static Field OrderID = new Field("OrderID", "tbCart", "OrderID");
		}

		#region Entity Properties
		private int _ID;
		public int ID {
			get { return _ID; }
			set {
				AddModified(_.ID);
				_ID = value;
			}
		}
		private string _SessionID;
		public string SessionID {
			get { return _SessionID; }
			set {
				AddModified(_.SessionID);
				_SessionID = value;
			}
		}
		private int _UserID;
		public int UserID {
			get { return _UserID; }
			set {
				AddModified(_.UserID);
				_UserID = value;
			}
		}
		private int _ProductID;
		public int ProductID {
			get { return _ProductID; }
			set {
				AddModified(_.ProductID);
				_ProductID = value;
			}
		}
		/// <summary>
		/// Accepts any int, including zero or negative values; no range check is made before
		/// AddModified and the assignment.
		/// </summary>
		private int _Quantity;
		public int Quantity {
			get { return _Quantity; }
			set {
				AddModified(_.Quantity);
				_Quantity = value;
			}
		}
		private string _Attributes;
		public string Attributes {
			get { return _Attributes; }
			set {
				AddModified(_.Attributes);
				_Attributes = value;
			}
		}
		private string _Others;
		public string Others {
			get { return _Others; }
			set {
				AddModified(_.Others);
				_Others = value;
			}
		}
		private string _ShortDesc;
		public string ShortDesc {
			get { return _ShortDesc; }
			set {
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		private DateTime _InputTime;
		public DateTime InputTime {
			get { return _InputTime; }
			set {
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		private int _OrderID;
		public int OrderID {
			get { return _OrderID; }
			set {
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns the ten descriptors in the order GetValues uses, so index 0 is ID and index 9 is
		/// OrderID in both arrays.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[] { 
				_.ID,
				_.SessionID,
				_.UserID,
				_.ProductID,
				_.Quantity,
				_.Attributes,
				_.Others,
				_.ShortDesc,
				_.InputTime,
				_.OrderID
			};
		}

		public override object[] GetValues() {
			return new Object[] { 
				_ID,
				_SessionID,
				_UserID,
				_ProductID,
				_Quantity,
				_Attributes,
				_Others,
				_ShortDesc,
				_InputTime,
				_OrderID
			};
		}

		/// <summary>
		/// A null column is skipped rather than cleared. For example, a null OrderID leaves
		/// _OrderID at 0 on a new instance, so a stored 0 and a null read the same.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader){
			if(!_.ID.IsDBNull(reader)) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.SessionID.IsDBNull(reader)) {
				_SessionID = _.SessionID.GetString(reader);
			}
			if(!_.UserID.IsDBNull(reader)) {
				_UserID = _.UserID.GetInt32(reader);
			}
			if(!_.ProductID.IsDBNull(reader)) {
				_ProductID = _.ProductID.GetInt32(reader);
			}
			if(!_.Quantity.IsDBNull(reader)) {
				_Quantity = _.Quantity.GetInt32(reader);
			}
			if(!_.Attributes.IsDBNull(reader)) {
				_Attributes = _.Attributes.GetString(reader);
			}
			if(!_.Others.IsDBNull(reader)) {
				_Others = _.Others.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.InputTime.IsDBNull(reader)) {
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.OrderID.IsDBNull(reader)) {
				_OrderID = _.OrderID.GetInt32(reader);
			}
		}

		/// <summary>
		/// Format string with {0} and {1} around the table name, left for the caller to fill in.
		/// </summary>
		public override string GetTableName() {
			return "{0}tbCart{1}";
		}

		/// <summary>
		/// ID serves as the identity field here and as the single primary-key field below; if the
		/// key changes, both overrides must change together.
		/// </summary>
		public override Field GetIdentityField() {
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields() {
			return new Field[] { 
				_.ID
			};
		}

		/// <summary>
		/// Returns false for null and for non-tbCart objects; the type test accepts subclasses, and
		/// the final answer comes from the == operator on the two objects.
		/// </summary>
		public override bool Equals(object obj){
			if(obj == null) {
				return false;
			}
			if(!typeof(tbCart).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			return this == (tbCart)obj;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
