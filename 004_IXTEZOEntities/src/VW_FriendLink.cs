/*
 * Maps one row of VW_FriendLink onto a serializable entity with twenty-two members. Among them are
 * contact strings, a photo name and path, flags named DelS, DelR and Flag, and ColumnName and
 * ColumnEnable alongside ColumnID. The nested _ class owns a static Field for each column, and the
 * overrides pair these with the members. GetFields lists the descriptors, GetValues lists the
 * values in the same order, and SetValues reads one IDataReader row into the members. GetTableName
 * and GetReadOnly report the view name pattern and a constant read-only flag.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using BlueCrystal.Data.Adapter;
namespace IXTEZO.Entities{
////////////////////////////////////////////////////////////
//VW_FriendLink.cs
//功能:Entity 层 
////////////////////////////////////////////////////////////
	[Serializable]
	public class VW_FriendLink : Entity{
		/// <summary>
		/// Backing fields keep their type's default (0, false, null or default(DateTime)) until a
		/// setter or SetValues writes them. The bool fields therefore read false both when never
		/// loaded and when loaded as false.
		/// </summary>
		protected int _ID;
		protected int _ColumnID;
		protected int _UserID;
		protected string _QQ;
		protected string _MSN;
		protected string _Email;
		protected string _ChnName;
		protected string _Title;
		protected string _URL;
		protected string _PhotoName;
		protected string _PhotoPath;
		protected string _Remark;
		protected bool _DelS;
		protected bool _DelR;
		protected bool _Flag;
		protected int _OrderID;
		protected bool _Enable;
		protected System.DateTime _InputTime;
		protected string _ColumnName;
		protected bool _ColumnEnable;
		protected string _ReName;
		protected string _SID;
        public int ID{
			get{return _ID;}
			set{_ID=value;}
		}
		public int ColumnID{
			get{return _ColumnID;}
			set{_ColumnID=value;}
		}
		public int UserID{
			get{return _UserID;}
			set{_UserID=value;}
		}
        public string QQ{
			get{return _QQ;}
			set{_QQ=value;}
		}
        public string MSN{
			get{return _MSN;}
			set{_MSN=value;}
		}
        public string Email{
			get{return _Email;}
			set{_Email=value;}
		}
        public string ChnName{
			get{return _ChnName;}
			set{_ChnName=value;}
		}
        public string Title{
			get{return _Title;}
			set{_Title=value;}
		}
        public string URL{
			get{return _URL;}
			set{_URL=value;}
		}
        public string PhotoName{
			get{return _PhotoName;}
			set{_PhotoName=value;}
		}
        public string PhotoPath{
			get{return _PhotoPath;}
			set{_PhotoPath=value;}
		}
        public string Remark{
			get{return _Remark;}
			set{_Remark=value;}
		}
		public bool DelS{
			get{return _DelS;}
			set{_DelS=value;}
		}
		public bool DelR{
			get{return _DelR;}
			set{_DelR=value;}
		}
		public bool Flag{
			get{return _Flag;}
			set{_Flag=value;}
		}
		public int OrderID{
			get{return _OrderID;}
			set{_OrderID=value;}
		}
		public bool Enable{
			get{return _Enable;}
			set{_Enable=value;}
		}
		public System.DateTime InputTime{
			get{return _InputTime;}
			set{_InputTime=value;}
		}
        public string ColumnName{
			get{return _ColumnName;}
			set{_ColumnName=value;}
		}
		public bool ColumnEnable{
			get{return _ColumnEnable;}
			set{_ColumnEnable=value;}
		}
        public string ReName{
			get{return _ReName;}
			set{_ReName=value;}
		}
        public string SID{
			get{return _SID;}
			set{_SID=value;}
		}
       public  VW_FriendLink(){
         }
	#region _Schema
	/// <summary>
	/// Each Field passes the member's name, then VW_FriendLink, then the name again. The spelling
	/// SID here differs in case from sid in the sibling entities, and both GetFields and SetValues
	/// go through these descriptors.
	/// </summary>
	public class _
	{
		public static Field ID=new Field("ID","VW_FriendLink","ID"); 
		public static Field ColumnID=new Field("ColumnID","VW_FriendLink","ColumnID"); 
		public static Field UserID=new Field("UserID","VW_FriendLink","UserID"); 
		public static Field QQ=new Field("QQ","VW_FriendLink","QQ"); 
		public static Field MSN=new Field("MSN","VW_FriendLink","MSN"); 
		public static Field Email=new Field("Email","VW_FriendLink","Email"); 
		public static Field ChnName=new Field("ChnName","VW_FriendLink","ChnName"); 
		public static Field Title=new Field("Title","VW_FriendLink","Title"); 
		public static Field URL=new Field("URL","VW_FriendLink","URL"); 
		public static Field PhotoName=new Field("PhotoName","VW_FriendLink","PhotoName"); 
		public static Field PhotoPath=new Field("PhotoPath","VW_FriendLink","PhotoPath"); 
		public static Field Remark=new Field("Remark","VW_FriendLink","Remark"); 
		public static Field DelS=new Field("DelS","VW_FriendLink","DelS"); 
		public static Field DelR=new Field("DelR","VW_FriendLink","DelR"); 
		public static Field Flag=new Field("Flag","VW_FriendLink","Flag"); 
		public static Field OrderID=new Field("OrderID","VW_FriendLink","OrderID"); 
		public static Field Enable=new Field("Enable","VW_FriendLink","Enable"); 
		public static Field InputTime=new Field("InputTime","VW_FriendLink","InputTime"); 
		public static Field ColumnName=new Field("ColumnName","VW_FriendLink","ColumnName"); 
		public static Field ColumnEnable=new Field("ColumnEnable","VW_FriendLink","ColumnEnable"); 
		public static Field ReName=new Field("ReName","VW_FriendLink","ReName"); 
		public static Field SID=new Field("SID","VW_FriendLink","SID"); 
	}
	#endregion
	
	#region GetFields GetValues SetValues
	public override Field[] GetFields(){
			// The twenty-two descriptors are in declaration order, and GetValues must list the
			// members in the same sequence. For example, index 12 is DelS in both arrays, and a
			// gap in one would misalign every later pair.
			return new Field[]{
			    _.ID,
			    _.ColumnID,
			    _.UserID,
			    _.QQ,
			    _.MSN,
			    _.Email,
			    _.ChnName,
			    _.Title,
			    _.URL,
			    _.PhotoName,
			    _.PhotoPath,
			    _.Remark,
			    _.DelS,
			    _.DelR,
			    _.Flag,
			    _.OrderID,
			    _.Enable,
			    _.InputTime,
			    _.ColumnName,
			    _.ColumnEnable,
			    _.ReName,
			    _.SID			};
		}
		public override object[] GetValues(){
			// Ints, bools and the DateTime are boxed as the array is built, so the array holds
			// copies of those values taken at this moment. String members go in as their
			// references, null where unset.
			return new object[]{
			    _ID,
			    _ColumnID,
			    _UserID,
			    _QQ,
			    _MSN,
			    _Email,
			    _ChnName,
			    _Title,
			    _URL,
			    _PhotoName,
			    _PhotoPath,
			    _Remark,
			    _DelS,
			    _DelR,
			    _Flag,
			    _OrderID,
			    _Enable,
			    _InputTime,
			    _ColumnName,
			    _ColumnEnable,
			    _ReName,
			    _SID			};
		}
		/// <summary>
		/// Each of the twenty-two columns is tested for DBNull before its typed getter runs. Ints
		/// go through GetInt32, the flags through GetBoolean, InputTime through GetDateTime, and
		/// the rest through GetString.
		/// </summary>
		public override void SetValues(IDataReader reader){
		        if(!_.ID.IsDBNull(reader)){
        			this._ID=_.ID.GetInt32(reader);
		    }
		        if(!_.ColumnID.IsDBNull(reader)){
        			this._ColumnID=_.ColumnID.GetInt32(reader);
		    }
		        if(!_.UserID.IsDBNull(reader)){
        			this._UserID=_.UserID.GetInt32(reader);
		    }
		        if(!_.QQ.IsDBNull(reader)){
        			this._QQ=_.QQ.GetString(reader);
		    }
		        if(!_.MSN.IsDBNull(reader)){
        			this._MSN=_.MSN.GetString(reader);
		    }
		        if(!_.Email.IsDBNull(reader)){
        			this._Email=_.Email.GetString(reader);
		    }
		        if(!_.ChnName.IsDBNull(reader)){
        			this._ChnName=_.ChnName.GetString(reader);
		    }
		        if(!_.Title.IsDBNull(reader)){
        			this._Title=_.Title.GetString(reader);
		    }
		        if(!_.URL.IsDBNull(reader)){
        			this._URL=_.URL.GetString(reader);
		    }
		        if(!_.PhotoName.IsDBNull(reader)){
        			this._PhotoName=_.PhotoName.GetString(reader);
		    }
		        if(!_.PhotoPath.IsDBNull(reader)){
        			this._PhotoPath=_.PhotoPath.GetString(reader);
		    }
		        if(!_.Remark.IsDBNull(reader)){
        			this._Remark=_.Remark.GetString(reader);
		    }
		        // A NULL DelS, DelR or Flag is skipped rather than read. On a fresh instance that
		        // flag stays false and cannot be told apart from a stored false.
		        if(!_.DelS.IsDBNull(reader)){
        			this._DelS=_.DelS.GetBoolean(reader);
		    }
		        if(!_.DelR.IsDBNull(reader)){
        			this._DelR=_.DelR.GetBoolean(reader);
		    }
		        if(!_.Flag.IsDBNull(reader)){
        			this._Flag=_.Flag.GetBoolean(reader);
		    }
		        if(!_.OrderID.IsDBNull(reader)){
        			this._OrderID=_.OrderID.GetInt32(reader);
		    }
		        if(!_.Enable.IsDBNull(reader)){
        			this._Enable=_.Enable.GetBoolean(reader);
		    }
		        if(!_.InputTime.IsDBNull(reader)){
        			this._InputTime=_.InputTime.GetDateTime(reader);
		    }
		        if(!_.ColumnName.IsDBNull(reader)){
        			this._ColumnName=_.ColumnName.GetString(reader);
		    }
		        // ColumnEnable is read independently of Enable, so one can be true while the other
		        // is false.
		        if(!_.ColumnEnable.IsDBNull(reader)){
        			this._ColumnEnable=_.ColumnEnable.GetBoolean(reader);
		    }
		        if(!_.ReName.IsDBNull(reader)){
        			this._ReName=_.ReName.GetString(reader);
		    }
		        if(!_.SID.IsDBNull(reader)){
        			this._SID=_.SID.GetString(reader);
		    }
		}
		public override int GetHashCode(){
			return base.GetHashCode ();
		}
		/// <summary>
		/// The type check comes first: anything that is not a VW_FriendLink or a subclass returns
		/// false before this==obj is evaluated. No member values are compared.
		/// </summary>
		public override bool Equals(object obj){
			if(obj==null) return false;
			if(!typeof(VW_FriendLink).IsAssignableFrom(obj.GetType())) return false;
			if(this==obj) return true; 
			return false;
		}
	#endregion
	
	#region TableName and Attributes
	/// <summary>
	/// The returned string is a pattern, with {0} before and {1} after the view name, and it is not
	/// formatted here.
	/// </summary>
	public override string GetTableName(){
		return "{0}VW_FriendLink{1}";
	}
	
	/// <summary>
	/// Always true for this class; no instance state is involved.
	/// </summary>
	public override bool GetReadOnly(){
		return true;
	}
	#endregion
	}
}
