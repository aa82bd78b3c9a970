/*
 * Maps one row of the tbAgentSurvery table to an object for the BlueCrystal.Data Entity layer.
 * Each of the eight columns has a protected backing field, a static descriptor in the nested class
 * _, and a property whose setter calls AddModified before storing. SetValues loads a reader row,
 * and GetFields and GetValues return index-aligned arrays. ID is the identity field and the only
 * key field.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[System.Serializable]
	public class tbAgentSurvery:Entity
	{
		public class _
		{
            public static Field All = new Field("All", "tbAgentSurvery", "*");
            public static Field ID = new Field("ID", "tbAgentSurvery", "ID");
            public static Field UserName = new Field("UserName", "tbAgentSurvery", "UserName");
            public static Field AgentID = new Field("AgentID", "tbAgentSurvery", "AgentID");
            public static Field AgentComplete = new Field("AgentComplete", "tbAgentSurvery", "AgentComplete");
            public static Field AgentSome = new Field("AgentSome", "tbAgentSurvery", "AgentSome");
            public static Field AgentLess = new Field("AgentLess", "tbAgentSurvery", "AgentLess");
            public static Field UserIP = new Field("UserIP", "tbAgentSurvery", "UserIP");
            public static Field InputTime = new Field("InputTime", "tbAgentSurvery", "InputTime");
		}
		/// <summary>
		/// The fields are protected, so a derived class can assign them directly, which skips
		/// AddModified just as SetValues does.
		/// </summary>
		protected int _ID;
		protected string _UserName;
		protected int _AgentID;
		protected bool _AgentComplete;
		protected bool _AgentSome;
		protected bool _AgentLess;
		protected string _UserIP;
		protected DateTime _InputTime;
		/// <summary>
		/// _ID is not set here and stays 0. The three flags start false, the strings empty, and
		/// InputTime at the local time of construction.
		/// </summary>
		public tbAgentSurvery()
		{
			_UserName="";
			_AgentID=0;
			_AgentComplete=false;
			_AgentSome=false;
			_AgentLess=false;
			_UserIP="";
			_InputTime=DateTime.Now;
		}
		/// <summary>
		/// Each setter calls AddModified with its column before assigning, on every call, whether
		/// or not the value changed.
		/// </summary>
		public int ID
		{
			set{AddModified(_.ID);_ID=value;}
			get{return _ID;}
		}
		public string UserName
		{
			set{AddModified(_.UserName);_UserName=value;}
			get{return _UserName;}
		}
		public int AgentID
		{
			set{AddModified(_.AgentID);_AgentID=value;}
			get{return _AgentID;}
		}
		public bool AgentComplete
		{
			set{AddModified(_.AgentComplete);_AgentComplete=value;}
			get{return _AgentComplete;}
		}
		public bool AgentSome
		{
			set{AddModified(_.AgentSome);_AgentSome=value;}
			get{return _AgentSome;}
		}
		public bool AgentLess
		{
			set{AddModified(_.AgentLess);_AgentLess=value;}
			get{return _AgentLess;}
		}
		public string UserIP
		{
			set{AddModified(_.UserIP);_UserIP=value;}
			get{return _UserIP;}
		}
		public DateTime InputTime
		{
			set{AddModified(_.InputTime);_InputTime=value;}
			get{return _InputTime;}
		}
		public override string GetTableName()
		{
			// The concatenation yields the pattern "{0}tbAgentSurvery{1}", whose two placeholders
			// are filled by whoever formats it.
			return "{0}"+"tbAgentSurvery"+"{1}";
		}
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		public override Field[] GetPrimaryKeyFields()
		{
			// C# allows a trailing comma in an array initializer, so this array still has exactly
			// one element, ID.
			return new Field[]{
				_.ID, };
		}
		/// <summary>
		/// Positions must line up with GetValues; for example, index 3 is AgentComplete in both,
		/// and both array sizes of 8 must change together.
		/// </summary>
		public override Field[] GetFields()
		{
			Field[] fields = new Field[8]; 
			fields[0] = _.ID;
			fields[1] = _.UserName;
			fields[2] = _.AgentID;
			fields[3] = _.AgentComplete;
			fields[4] = _.AgentSome;
			fields[5] = _.AgentLess;
			fields[6] = _.UserIP;
			fields[7] = _.InputTime;
			return fields;
		}
		public override object[] GetValues()
		{
			object[] values = new object[8];
			values[0] = this._ID;
			values[1] = this._UserName;
			values[2] = this._AgentID;
			values[3] = this._AgentComplete;
			values[4] = this._AgentSome;
			values[5] = this._AgentLess;
			values[6] = this._UserIP;
			values[7] = this._InputTime;
			return values;
		}
		/// <summary>
		/// A NULL column leaves the current field value, so a fresh instance keeps its constructor
		/// defaults, such as false for AgentSome.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.UserName.IsDBNull(reader))
				_UserName = _.UserName.GetString(reader);
			if(!_.AgentID.IsDBNull(reader))
				_AgentID = _.AgentID.GetInt32(reader);
			if(!_.AgentComplete.IsDBNull(reader))
				_AgentComplete = _.AgentComplete.GetBoolean(reader);
			if(!_.AgentSome.IsDBNull(reader))
				_AgentSome = _.AgentSome.GetBoolean(reader);
			if(!_.AgentLess.IsDBNull(reader))
				_AgentLess = _.AgentLess.GetBoolean(reader);
			if(!_.UserIP.IsDBNull(reader))
				_UserIP = _.UserIP.GetString(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		/// <summary>
		/// Returns true only for the very same instance; an object of this or a derived type with
		/// identical column values still yields false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(!typeof(tbAgentSurvery).IsAssignableFrom(obj.GetType()))
				return false;
			if((object)this==obj)return true;
			return false;
		}
	}
}
