/*
 * Maps one row of VW_FriendLinkColumn onto a serializable entity with nine members, among them
 * ParentID and OrderID. The static Field descriptors in the nested _ class drive every override.
 * GetFields and GetValues return those descriptors and the member values as index-aligned arrays,
 * and SetValues copies a reader row into the members column by column. The entity reports a name
 * pattern and a constant read-only flag.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using BlueCrystal.Data.Adapter;
namespace IXTEZO.Entities{
////////////////////////////////////////////////////////////
//VW_FriendLinkColumn.cs
//功能:Entity 层 
////////////////////////////////////////////////////////////
	[Serializable]
	public class VW_FriendLinkColumn : Entity{
		/// <summary>
		/// These are nine protected backing fields. ParentID and OrderID start at 0 and the strings
		/// at null until written.
		/// </summary>
		protected int _ID;
		protected int _ParentID;
		protected string _Title;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected System.DateTime _InputTime;
		protected string _ReName;
		protected string _sid;
        public int ID{
			get{return _ID;}
			set{_ID=value;}
		}
		public int ParentID{
			get{return _ParentID;}
			set{_ParentID=value;}
		}
        public string Title{
			get{return _Title;}
			set{_Title=value;}
		}
        public string ShortDesc{
			get{return _ShortDesc;}
			set{_ShortDesc=value;}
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
        public string ReName{
			get{return _ReName;}
			set{_ReName=value;}
		}
        public string sid{
			get{return _sid;}
			set{_sid=value;}
		}
       public  VW_FriendLinkColumn(){
         }
	#region _Schema
	/// <summary>
	/// These static descriptors are created once per type and shared by every instance. Each one
	/// passes VW_FriendLinkColumn as its middle argument.
	/// </summary>
	public class _
	{
		public static Field ID=new Field("ID","VW_FriendLinkColumn","ID"); 
		public static Field ParentID=new Field("ParentID","VW_FriendLinkColumn","ParentID"); 
		public static Field Title=new Field("Title","VW_FriendLinkColumn","Title"); 
		public static Field ShortDesc=new Field("ShortDesc","VW_FriendLinkColumn","ShortDesc"); 
		public static Field OrderID=new Field("OrderID","VW_FriendLinkColumn","OrderID"); 
		public static Field Enable=new Field("Enable","VW_FriendLinkColumn","Enable"); 
		public static Field InputTime=new Field("InputTime","VW_FriendLinkColumn","InputTime"); 
		public static Field ReName=new Field("ReName","VW_FriendLinkColumn","ReName"); 
		public static Field sid=new Field("sid","VW_FriendLinkColumn","sid"); 
	}
	#endregion
	
	#region GetFields GetValues SetValues
	public override Field[] GetFields(){
			// The nine entries match GetValues one to one: index 4 is OrderID in both arrays.
			return new Field[]{
			    _.ID,
			    _.ParentID,
			    _.Title,
			    _.ShortDesc,
			    _.OrderID,
			    _.Enable,
			    _.InputTime,
			    _.ReName,
			    _.sid			};
		}
		public override object[] GetValues(){
			return new object[]{
			    _ID,
			    _ParentID,
			    _Title,
			    _ShortDesc,
			    _OrderID,
			    _Enable,
			    _InputTime,
			    _ReName,
			    _sid			};
		}
		/// <summary>
		/// NULL columns are passed over. After a row whose ParentID is NULL is loaded into a fresh
		/// instance, ParentID reads 0, the same as a stored 0.
		/// </summary>
		public override void SetValues(IDataReader reader){
		        if(!_.ID.IsDBNull(reader)){
        			this._ID=_.ID.GetInt32(reader);
		    }
		        if(!_.ParentID.IsDBNull(reader)){
        			this._ParentID=_.ParentID.GetInt32(reader);
		    }
		        if(!_.Title.IsDBNull(reader)){
        			this._Title=_.Title.GetString(reader);
		    }
		        if(!_.ShortDesc.IsDBNull(reader)){
        			this._ShortDesc=_.ShortDesc.GetString(reader);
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
		        if(!_.ReName.IsDBNull(reader)){
        			this._ReName=_.ReName.GetString(reader);
		    }
		        if(!_.sid.IsDBNull(reader)){
        			this._sid=_.sid.GetString(reader);
		    }
		}
		public override int GetHashCode(){
			return base.GetHashCode ();
		}
		/// <summary>
		/// Two instances loaded from the same row are not compared by their values. Only the
		/// this==obj test decides once null and type checks pass.
		/// </summary>
		public override bool Equals(object obj){
			if(obj==null) return false;
			if(!typeof(VW_FriendLinkColumn).IsAssignableFrom(obj.GetType())) return false;
			if(this==obj) return true; 
			return false;
		}
	#endregion
	
	#region TableName and Attributes
	/// <summary>
	/// {0} and {1} remain unformatted placeholders around the view name in the returned string.
	/// </summary>
	public override string GetTableName(){
		return "{0}VW_FriendLinkColumn{1}";
	}
	
	/// <summary>
	/// Constant true, regardless of the loaded values.
	/// </summary>
	public override bool GetReadOnly(){
		return true;
	}
	#endregion
	}
}
