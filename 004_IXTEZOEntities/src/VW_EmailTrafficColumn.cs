/*
 * Maps one row of VW_EmailTrafficColumn onto a serializable entity with ten members, among them
 * ParentID, a Traffic integer and OrderID. Column descriptors live as statics in the nested _
 * class, and every override works through them. GetFields and GetValues return the descriptors and
 * the member values as parallel arrays, and SetValues fills the members from one IDataReader row.
 * GetTableName and GetReadOnly add a name pattern and a fixed read-only flag.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using BlueCrystal.Data.Adapter;
namespace IXTEZO.Entities{
////////////////////////////////////////////////////////////
//VW_EmailTrafficColumn.cs
//功能:Entity 层 
////////////////////////////////////////////////////////////
	[Serializable]
	public class VW_EmailTrafficColumn : Entity{
		protected int _ID;
		protected int _ParentID;
		protected string _Title;
		protected string _ShortDesc;
		protected int _Traffic;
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
		public int Traffic{
			get{return _Traffic;}
			set{_Traffic=value;}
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
       public  VW_EmailTrafficColumn(){
         }
	#region _Schema
	/// <summary>
	/// Each Field is built from three strings: the member's name at both ends and
	/// VW_EmailTrafficColumn in the middle. That middle string is the same name GetTableName
	/// returns between its placeholders, and a column rename has to be made in these strings as
	/// well as in the members.
	/// </summary>
	public class _
	{
		public static Field ID=new Field("ID","VW_EmailTrafficColumn","ID"); 
		public static Field ParentID=new Field("ParentID","VW_EmailTrafficColumn","ParentID"); 
		public static Field Title=new Field("Title","VW_EmailTrafficColumn","Title"); 
		public static Field ShortDesc=new Field("ShortDesc","VW_EmailTrafficColumn","ShortDesc"); 
		public static Field Traffic=new Field("Traffic","VW_EmailTrafficColumn","Traffic"); 
		public static Field OrderID=new Field("OrderID","VW_EmailTrafficColumn","OrderID"); 
		public static Field Enable=new Field("Enable","VW_EmailTrafficColumn","Enable"); 
		public static Field InputTime=new Field("InputTime","VW_EmailTrafficColumn","InputTime"); 
		public static Field ReName=new Field("ReName","VW_EmailTrafficColumn","ReName"); 
		public static Field sid=new Field("sid","VW_EmailTrafficColumn","sid"); 
	}
	#endregion
	
	#region GetFields GetValues SetValues
	public override Field[] GetFields(){
			return new Field[]{
			    _.ID,
			    _.ParentID,
			    _.Title,
			    _.ShortDesc,
			    _.Traffic,
			    _.OrderID,
			    _.Enable,
			    _.InputTime,
			    _.ReName,
			    _.sid			};
		}
		public override object[] GetValues(){
			// This array keeps the same order as GetFields: index 4 is Traffic in both. Inserting
			// a member in only one array would shift every later value onto the wrong Field.
			return new object[]{
			    _ID,
			    _ParentID,
			    _Title,
			    _ShortDesc,
			    _Traffic,
			    _OrderID,
			    _Enable,
			    _InputTime,
			    _ReName,
			    _sid			};
		}
		/// <summary>
		/// Columns are checked and copied one at a time in declaration order, and a DBNull column
		/// is skipped. So when one instance is reused for a second row, a ParentID from the first
		/// row remains wherever the second row has NULL.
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
		        if(!_.Traffic.IsDBNull(reader)){
        			this._Traffic=_.Traffic.GetInt32(reader);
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
		/// Member values play no part here. Null and non-matching types return false, and otherwise
		/// the result is whatever this==obj yields.
		/// </summary>
		public override bool Equals(object obj){
			if(obj==null) return false;
			if(!typeof(VW_EmailTrafficColumn).IsAssignableFrom(obj.GetType())) return false;
			if(this==obj) return true; 
			return false;
		}
	#endregion
	
	#region TableName and Attributes
	public override string GetTableName(){
		return "{0}VW_EmailTrafficColumn{1}";
	}
	
	public override bool GetReadOnly(){
		return true;
	}
	#endregion
	}
}
