/*
 * Maps one row of VW_EmailTraffic onto a serializable entity with ten typed members. The nested _
 * class holds a static Field for each column. GetFields and GetValues expose those descriptors and
 * the current member values as parallel arrays, and SetValues copies the current row of an
 * IDataReader back into the members. The only shared state is those static descriptors.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using BlueCrystal.Data.Adapter;
namespace IXTEZO.Entities{
////////////////////////////////////////////////////////////
//VW_EmailTraffic.cs
//功能:Entity 层 
////////////////////////////////////////////////////////////
	[Serializable]
	public class VW_EmailTraffic : Entity{
		/// <summary>
		/// These are protected backing fields. On a new instance they hold 0, false, null or
		/// default(DateTime) until a setter or SetValues writes them.
		/// </summary>
		protected int _ID;
		protected int _ColumnID;
		protected string _Title;
		protected string _HrefURL;
		protected int _Hits;
		protected string _ShortDesc;
		protected bool _Enable;
		protected System.DateTime _InputTime;
		protected string _ColumnName;
		protected string _sid;
        public int ID{
			get{return _ID;}
			set{_ID=value;}
		}
		public int ColumnID{
			get{return _ColumnID;}
			set{_ColumnID=value;}
		}
        public string Title{
			get{return _Title;}
			set{_Title=value;}
		}
        public string HrefURL{
			get{return _HrefURL;}
			set{_HrefURL=value;}
		}
		public int Hits{
			get{return _Hits;}
			set{_Hits=value;}
		}
        public string ShortDesc{
			get{return _ShortDesc;}
			set{_ShortDesc=value;}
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
        public string sid{
			get{return _sid;}
			set{_sid=value;}
		}
       public  VW_EmailTraffic(){
         }
	#region _Schema
	public class _
	{
		public static Field ID=new Field("ID","VW_EmailTraffic","ID"); 
		public static Field ColumnID=new Field("ColumnID","VW_EmailTraffic","ColumnID"); 
		public static Field Title=new Field("Title","VW_EmailTraffic","Title"); 
		public static Field HrefURL=new Field("HrefURL","VW_EmailTraffic","HrefURL"); 
		public static Field Hits=new Field("Hits","VW_EmailTraffic","Hits"); 
		public static Field ShortDesc=new Field("ShortDesc","VW_EmailTraffic","ShortDesc"); 
		public static Field Enable=new Field("Enable","VW_EmailTraffic","Enable"); 
		public static Field InputTime=new Field("InputTime","VW_EmailTraffic","InputTime"); 
		public static Field ColumnName=new Field("ColumnName","VW_EmailTraffic","ColumnName"); 
		public static Field sid=new Field("sid","VW_EmailTraffic","sid"); 
	}
	#endregion
	
	#region GetFields GetValues SetValues
	public override Field[] GetFields(){
			// This array pairs with GetValues by index: position 2 is Title in both. A new member
			// must therefore go into both arrays at the same position.
			return new Field[]{
			    _.ID,
			    _.ColumnID,
			    _.Title,
			    _.HrefURL,
			    _.Hits,
			    _.ShortDesc,
			    _.Enable,
			    _.InputTime,
			    _.ColumnName,
			    _.sid			};
		}
		public override object[] GetValues(){
			return new object[]{
			    _ID,
			    _ColumnID,
			    _Title,
			    _HrefURL,
			    _Hits,
			    _ShortDesc,
			    _Enable,
			    _InputTime,
			    _ColumnName,
			    _sid			};
		}
		/// <summary>
		/// A member is written only when its Field reports a value that is not DBNull, so a NULL
		/// column leaves the earlier value in place. For example, a NULL Hits on a fresh instance
		/// stays 0 and a NULL Title stays null.
		/// </summary>
		public override void SetValues(IDataReader reader){
		        if(!_.ID.IsDBNull(reader)){
        			this._ID=_.ID.GetInt32(reader);
		    }
		        if(!_.ColumnID.IsDBNull(reader)){
        			this._ColumnID=_.ColumnID.GetInt32(reader);
		    }
		        if(!_.Title.IsDBNull(reader)){
        			this._Title=_.Title.GetString(reader);
		    }
		        if(!_.HrefURL.IsDBNull(reader)){
        			this._HrefURL=_.HrefURL.GetString(reader);
		    }
		        if(!_.Hits.IsDBNull(reader)){
        			this._Hits=_.Hits.GetInt32(reader);
		    }
		        if(!_.ShortDesc.IsDBNull(reader)){
        			this._ShortDesc=_.ShortDesc.GetString(reader);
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
		        if(!_.sid.IsDBNull(reader)){
        			this._sid=_.sid.GetString(reader);
		    }
		}
		public override int GetHashCode(){
			return base.GetHashCode ();
		}
		/// <summary>
		/// Null and other types return false early. After that the answer rests entirely on the
		/// this==obj test, and no member values are compared.
		/// </summary>
		public override bool Equals(object obj){
			if(obj==null) return false;
			if(!typeof(VW_EmailTraffic).IsAssignableFrom(obj.GetType())) return false;
			if(this==obj) return true; 
			return false;
		}
	#endregion
	
	#region TableName and Attributes
	public override string GetTableName(){
		// The {0} and {1} placeholders around the view name are not filled here, so a caller has
		// to format the string before it names anything.
		return "{0}VW_EmailTraffic{1}";
	}
	
	/// <summary>
	/// Constant true: every instance reports itself read-only through this override.
	/// </summary>
	public override bool GetReadOnly(){
		return true;
	}
	#endregion
	}
}
