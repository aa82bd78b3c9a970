/*
 * Maps a row of the tbExpandURL table to an object and back through the Entity base class. The
 * Fields in _ name the nine columns. The setters mark changes through AddModified. GetFields and
 * GetValues return matching column and value arrays, and SetValues copies non-null columns from a
 * data reader. ID is both the identity column and the lone primary key column.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbExpandURL:
	/// </summary>
	[Serializable]
	public class tbExpandURL :Entity
	{
		/// <summary>
		/// The static Field objects are shared by all instances, and All selects "*".
		/// </summary>
		public class _{
			public static Field All = new Field("All","tbExpandURL","*");
			public static Field ID = new Field("ID","tbExpandURL","ID");
			public static Field SID = new Field("SID","tbExpandURL","SID");
			public static Field ExpandURL = new Field("ExpandURL","tbExpandURL","ExpandURL");
			public static Field ColumnName = new Field("ColumnName", "tbExpandURL", "ColumnName");
			public static Field UrlType = new Field("UrlType", "tbExpandURL", "UrlType");
			public static Field InputTime = new Field("InputTime", "tbExpandURL", "InputTime");
			public static Field ColumnID = new Field("ColumnID", "tbExpandURL", "ColumnID");
			public static Field ParsePage = new Field("ParsePage", "tbExpandURL", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "tbExpandURL", "MParsePage");
		}
		#region Model
		protected int _ID;
		protected string _SID;
		protected string _ExpandURL;
		protected string _ColumnName;
		protected string _UrlType;
		/// <summary>
		/// InputTime is nullable here, so an unset time stays null instead of defaulting to
		/// DateTime.MinValue.
		/// </summary>
		protected DateTime? _InputTime;
		protected int _ColumnID;
		protected string _ParsePage;
		protected string _MParsePage;
		public int ID
		{
			// Every setter calls AddModified with its own Field before storing the new value.
			set{ AddModified(_.ID); _ID = value;}
			get{return _ID;}
		}
		public string SID
		{
			set{AddModified(_.SID); _SID = value;}
			get{return _SID;}
		}
		public string ExpandURL
		{
			set{AddModified(_.ExpandURL); _ExpandURL = value;}
			get{return _ExpandURL;}
		}
		public string ColumnName
		{
			set{AddModified(_.ColumnName); _ColumnName = value;}
			get{return _ColumnName;}
		}
		public string UrlType
		{
			set{AddModified(_.UrlType); _UrlType = value;}
			get{return _UrlType;}
		}
		public DateTime? InputTime
		{
			set{AddModified(_.InputTime); _InputTime = value;}
			get{return _InputTime;}
		}
		public int ColumnID
		{
			set{AddModified(_.ColumnID); _ColumnID = value;}
			get{return _ColumnID;}
		}
		public string ParsePage
		{
			set{AddModified(_.ParsePage); _ParsePage = value;}
			get{return _ParsePage;}
		}
		public string MParsePage
		{
			set{AddModified(_.MParsePage); _MParsePage = value;}
			get{return _MParsePage;}
		}
		#endregion Model

		#region Method
		/// <summary>
		/// The table name is wrapped in {0} and {1} format placeholders rather than returned bare.
		/// </summary>
		public override string GetTableName() {return "{0}tbExpandURL{1}";}
		public override Field GetIdentityField() {return _.ID;}
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		/// <summary>
		/// Keep the order in step with GetValues. InputTime is at index 5 in both arrays, and
		/// ColumnID is at index 6.
		/// </summary>
		public override Field[] GetFields(){
			return new Field[]{
			_.ID,
				_.SID,
				_.ExpandURL,
				_.ColumnName,
				_.UrlType,
				_.InputTime,
				_.ColumnID,
				_.ParsePage,
				_.MParsePage};
		}

		/// <summary>
		/// A never-set InputTime boxes to null, unlike the int fields, which box to 0.
		/// </summary>
		public override object[] GetValues(){
			return new object[]{
				_ID,
				_SID,
				_ExpandURL,
				_ColumnName,
				_UrlType,
				_InputTime,
				_ColumnID,
				_ParsePage,
				_MParsePage};
		}

		/// <summary>
		/// Columns are copied only when not DB null. A null InputTime therefore leaves the field
		/// null on a fresh instance, or keeps an earlier value on a reused one. The setters are
		/// skipped, so these loads are not reported to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.SID.IsDBNull(reader)){
				_SID = _.SID.GetString(reader);
			}
			if(!_.ExpandURL.IsDBNull(reader)){
				_ExpandURL = _.ExpandURL.GetString(reader);
			}
			if(!_.ColumnName.IsDBNull(reader)){
				_ColumnName = _.ColumnName.GetString(reader);
			}
			if(!_.UrlType.IsDBNull(reader)){
				_UrlType = _.UrlType.GetString(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.ColumnID.IsDBNull(reader)){
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if(!_.ParsePage.IsDBNull(reader)){
				_ParsePage = _.ParsePage.GetString(reader);
			}
			if(!_.MParsePage.IsDBNull(reader)){
				_MParsePage = _.MParsePage.GetString(reader);
			}
		}
		#endregion Method
        /// <summary>
        /// The hash code comes from the base class.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Equals is true only for the same instance. Any other tbExpandURL, even one with the same
        /// ID, returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbExpandURL).IsAssignableFrom(obj.GetType())) return false;
            if ((object)this == obj) return true;
            return false;
        }
    }
}
