/*
 * Maps one row of the tbSurveryLog table onto an entity object. The nested class's static Field
 * descriptors feed AddModified in the setters and the table, key and column overrides. GetValues
 * returns the backing fields in GetFields order. SetValues copies only non-NULL reader columns
 * into the fields and leaves the constructor defaults in place otherwise.
 */
using System;
using System.Data;

using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbSurveryLog : BlueCrystal.Data.Entity
	{
		public class _
		{
			public _()
			{}
			
			/// <summary>
			/// All passes "*" instead of one column and is not among GetFields, so no value is ever
			/// paired with it.
			/// </summary>
			public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbSurveryLog", "*");
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbSurveryLog", "ID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbSurveryLog", "InputTime");
			public static BlueCrystal.Data.Field SubjectID = new BlueCrystal.Data.Field("SubjectID", "tbSurveryLog", "SubjectID");
			public static BlueCrystal.Data.Field VoteDetails = new BlueCrystal.Data.Field("VoteDetails", "tbSurveryLog", "VoteDetails");
			public static BlueCrystal.Data.Field UID = new BlueCrystal.Data.Field("UID", "tbSurveryLog", "UID");
			public static BlueCrystal.Data.Field IP = new BlueCrystal.Data.Field("IP", "tbSurveryLog", "IP");

		}
	
		
		#region protected 数据库字段成员变量
		
		protected int _ID;
		protected System.DateTime _InputTime;
		protected int _SubjectID;
		protected string _VoteDetails;
		protected int _UID;
		protected string _IP;
		#endregion
		
		
		/// <summary>
		/// SubjectID and UID start at 0, VoteDetails and IP start as "", and InputTime takes the
		/// local time. _ID is left at 0. These are direct field writes, so nothing is marked
		/// modified.
		/// </summary>
		public tbSurveryLog()
		{
			_InputTime = System.DateTime.Now;
			_SubjectID = 0;
			_VoteDetails = "";
			_UID = 0;
			_IP = "";
		}
		
		
		#region Public Properties
		
		/// <summary>
		/// Each setter records its column through AddModified before assigning, even when the value
		/// does not change.
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			set
			{
				base.AddModified(_.ID);
				_ID = value;
			}
		}
		public System.DateTime InputTime
		{
			get{ return _InputTime; }
			set
			{
				base.AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		public int SubjectID
		{
			get{ return _SubjectID; }
			set
			{
				base.AddModified(_.SubjectID);
				_SubjectID = value;
			}
		}
		public string VoteDetails
		{
			get{ return _VoteDetails; }
			set
			{
				base.AddModified(_.VoteDetails);
				_VoteDetails = value;
			}
		}
		public int UID
		{
			get{ return _UID; }
			set
			{
				base.AddModified(_.UID);
				_UID = value;
			}
		}
		public string IP
		{
			get{ return _IP; }
			set
			{
				base.AddModified(_.IP);
				_IP = value;
			}
		}
		#endregion
		
		
		#region public override 函数
		public override string GetTableName()
		{
			return "{0}tbSurveryLog{1}";
		}
		
		public override BlueCrystal.Data.Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID
			};
		}
		
		/// <summary>
		/// The six columns here line up by index with GetValues; index 3 is VoteDetails in both
		/// arrays, so reordering one array without the other mismatches every value after the
		/// change.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.InputTime,
				_.SubjectID,
				_.VoteDetails,
				_.UID,
				_.IP
			};
		}
		
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_InputTime,
				_SubjectID,
				_VoteDetails,
				_UID,
				_IP
			};
		}
		
		/// <summary>
		/// A column that is NULL in the current row is skipped, so a NULL IP keeps "" from the
		/// constructor. The values go into the backing fields, so loading marks no column modified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.SubjectID.IsDBNull(reader))
			{
				_SubjectID = _.SubjectID.GetInt32(reader);
			}
			if (!_.VoteDetails.IsDBNull(reader))
			{
				_VoteDetails = _.VoteDetails.GetString(reader);
			}
			if (!_.UID.IsDBNull(reader))
			{
				_UID = _.UID.GetInt32(reader);
			}
			if (!_.IP.IsDBNull(reader))
			{
				_IP = _.IP.GetString(reader);
			}
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Only the same instance is equal. Two logs with the same ID are still different objects
		/// here.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if ( !typeof(tbSurveryLog).IsAssignableFrom(obj.GetType())) return false;
			if ((object)this == obj) return true;
			return false;
		}
		#endregion
	}
}
