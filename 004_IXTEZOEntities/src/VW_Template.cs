/*
 * Maps one row of VW_Template onto an Entity subclass: SetValues copies reader columns into the
 * private fields, and GetFields and GetValues expose the same sixteen columns as two parallel
 * arrays. Each property setter records its column through AddModified before storing the value.
 * The nested class _ holds one static Field descriptor per column, used both as the key for change
 * tracking and to read that column from a reader. GetReadOnly returning true marks the type as
 * read-only to the base class.
 */
using System;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_Template : Entity{
		public VW_Template(){}
		private int _ID;
		/// <summary>
		/// Each setter records the field with AddModified before assigning, even when the new value
		/// equals the old one. Writes made directly to the private fields, as in SetValues, skip
		/// this tracking.
		/// </summary>
		public int ID{get{return _ID;} set{AddModified(_.ID);_ID=value;}}
		private string _Title;
		public string Title{get{return _Title;} set{AddModified(_.Title);_Title=value;}}
		private string _PhotoName;
		public string PhotoName{get{return _PhotoName;} set{AddModified(_.PhotoName);_PhotoName=value;}}
		private string _PhotoPath;
		public string PhotoPath{get{return _PhotoPath;} set{AddModified(_.PhotoPath);_PhotoPath=value;}}
		private int _ShowMode;
		public int ShowMode{get{return _ShowMode;} set{AddModified(_.ShowMode);_ShowMode=value;}}
		private bool _FullPage;
		public bool FullPage{get{return _FullPage;} set{AddModified(_.FullPage);_FullPage=value;}}
		private string _ShortDesc;
		public string ShortDesc{get{return _ShortDesc;} set{AddModified(_.ShortDesc);_ShortDesc=value;}}
		private string _PageURL;
		public string PageURL{get{return _PageURL;} set{AddModified(_.PageURL);_PageURL=value;}}
		private string _Content;
		public string Content{get{return _Content;} set{AddModified(_.Content);_Content=value;}}
		private bool _Flag;
		public bool Flag{get{return _Flag;} set{AddModified(_.Flag);_Flag=value;}}
		private bool _Enable;
		public bool Enable{get{return _Enable;} set{AddModified(_.Enable);_Enable=value;}}
		private DateTime _InputTime;
		public DateTime InputTime{get{return _InputTime;} set{AddModified(_.InputTime);_InputTime=value;}}
		private int _ColumnID;
		public int ColumnID{get{return _ColumnID;} set{AddModified(_.ColumnID);_ColumnID=value;}}
		private string _ColumnName;
		public string ColumnName{get{return _ColumnName;} set{AddModified(_.ColumnName);_ColumnName=value;}}
		private string _ColumnReName;
		public string ColumnReName{get{return _ColumnReName;} set{AddModified(_.ColumnReName);_ColumnReName=value;}}
		private string _sid;
		public string sid{get{return _sid;} set{AddModified(_.sid);_sid=value;}}
		public override bool Equals(object obj) {
		  if (obj == null) { return false; }
		  if (!typeof(VW_Template).IsAssignableFrom(obj.GetType()))
			return false;
		  // Because obj is typed object, == compares references here, so two distinct instances
		  // with identical values are still unequal. The type check above only returns false
		  // earlier for other types.
		  return this == obj;
		}
		/// <summary>
		/// Index i here must name the column whose value sits at index i in GetValues, so adding or
		/// reordering a column means changing both arrays in step.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[]{_.ID , _.Title , _.PhotoName , _.PhotoPath , _.ShowMode , _.FullPage , _.ShortDesc , _.PageURL , _.Content , _.Flag , _.Enable , _.InputTime , _.ColumnID , _.ColumnName , _.ColumnReName , _.sid};
		}
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool GetReadOnly() { return true; }
		public override string GetTableName() {
			// Returns a pattern with two placeholder slots around the name rather than a finished
			// name.
			return "{0}VW_Template{1}";
		}
		public override object[] GetValues() {
			return new object[]{_ID,_Title,_PhotoName,_PhotoPath,_ShowMode,_FullPage,_ShortDesc,_PageURL,_Content,_Flag,_Enable,_InputTime,_ColumnID,_ColumnName,_ColumnReName,_sid};
		}
		/// <summary>
		/// A DBNull column leaves its field untouched rather than resetting it. On a fresh instance
		/// that field keeps its type default (0, false, null or DateTime.MinValue). If the same
		/// instance is filled from a second row, it keeps the value from the first row.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader) {
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if (!_.PhotoName.IsDBNull(reader))
				_PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader))
				_PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.ShowMode.IsDBNull(reader))
				_ShowMode = _.ShowMode.GetInt32(reader);
			if (!_.FullPage.IsDBNull(reader))
				_FullPage = _.FullPage.GetBoolean(reader);
			if (!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.PageURL.IsDBNull(reader))
				_PageURL = _.PageURL.GetString(reader);
			if (!_.Content.IsDBNull(reader))
				_Content = _.Content.GetString(reader);
			if (!_.Flag.IsDBNull(reader))
				_Flag = _.Flag.GetBoolean(reader);
			if (!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ColumnID.IsDBNull(reader))
				_ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.ColumnName.IsDBNull(reader))
				_ColumnName = _.ColumnName.GetString(reader);
			if (!_.ColumnReName.IsDBNull(reader))
				_ColumnReName = _.ColumnReName.GetString(reader);
			if (!_.sid.IsDBNull(reader))
				_sid = _.sid.GetString(reader);
		}
		#region _
		/// <summary>
		/// Every descriptor passes the same string as its first and third argument, with
		/// "VW_Template" in the middle. Because they are static, all VW_Template instances share
		/// them.
		/// </summary>
		public class _ {
			public static Field ID = new Field("ID","VW_Template","ID");
			public static Field Title = new Field("Title","VW_Template","Title");
			public static Field PhotoName = new Field("PhotoName","VW_Template","PhotoName");
			public static Field PhotoPath = new Field("PhotoPath","VW_Template","PhotoPath");
			public static Field ShowMode = new Field("ShowMode","VW_Template","ShowMode");
			public static Field FullPage = new Field("FullPage","VW_Template","FullPage");
			public static Field ShortDesc = new Field("ShortDesc","VW_Template","ShortDesc");
			public static Field PageURL = new Field("PageURL","VW_Template","PageURL");
			public static Field Content = new Field("Content","VW_Template","Content");
			public static Field Flag = new Field("Flag","VW_Template","Flag");
			public static Field Enable = new Field("Enable","VW_Template","Enable");
			public static Field InputTime = new Field("InputTime","VW_Template","InputTime");
			public static Field ColumnID = new Field("ColumnID","VW_Template","ColumnID");
			public static Field ColumnName = new Field("ColumnName","VW_Template","ColumnName");
			public static Field ColumnReName = new Field("ColumnReName","VW_Template","ColumnReName");
			public static Field sid = new Field("sid","VW_Template","sid");
		}
		#endregion
	}
}
