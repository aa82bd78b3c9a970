/*
 * Maps one row of the tbSurveyDetail table onto an entity object. The nested class supplies a
 * static Field descriptor per column. The setters pass those descriptors to AddModified, and the
 * overrides expose them as the table name, ID as identity and key, and the column list. GetValues
 * returns field values in the same order. SetValues loads non-NULL columns from a reader into the
 * backing fields.
 */
using System;
using System.Data;

using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbSurveyDetail : BlueCrystal.Data.Entity
	{
		public class _
		{
			public _()
			{}
			
			/// <summary>
			/// All carries "*" as its column and is not listed in GetFields, so it has no matching
			/// value.
			/// </summary>
			public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbSurveyDetail", "*");
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbSurveyDetail", "ID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbSurveyDetail", "InputTime");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "tbSurveyDetail", "OrderID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "tbSurveyDetail", "Enable");
			public static BlueCrystal.Data.Field SubjectID = new BlueCrystal.Data.Field("SubjectID", "tbSurveyDetail", "SubjectID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "tbSurveyDetail", "Title");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "tbSurveyDetail", "ShortDesc");
			public static BlueCrystal.Data.Field Vote = new BlueCrystal.Data.Field("Vote", "tbSurveyDetail", "Vote");

		}
	
		
		#region protected 数据库字段成员变量
		
		protected int _ID;
		protected System.DateTime _InputTime;
		protected int _OrderID;
		protected bool _Enable;
		protected int _SubjectID;
		protected string _Title;
		protected string _ShortDesc;
		protected int _Vote;
		#endregion
		
		
		/// <summary>
		/// OrderID defaults to 50, while Vote and SubjectID default to 0, Enable to false, and both
		/// strings to "". InputTime takes the local time, and _ID stays 0. The constructor writes
		/// fields directly, so no column starts out modified.
		/// </summary>
		public tbSurveyDetail()
		{
			_InputTime = System.DateTime.Now;
			_OrderID = 50;
			_Enable = false;
			_SubjectID = 0;
			_Title = "";
			_ShortDesc = "";
			_Vote = 0;
		}
		
		
		#region Public Properties
		
		/// <summary>
		/// Each setter marks its column through AddModified before it stores the value, including
		/// when the value is the same.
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
		public int OrderID
		{
			get{ return _OrderID; }
			set
			{
				base.AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		public bool Enable
		{
			get{ return _Enable; }
			set
			{
				base.AddModified(_.Enable);
				_Enable = value;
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
		public string Title
		{
			get{ return _Title; }
			set
			{
				base.AddModified(_.Title);
				_Title = value;
			}
		}
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set
			{
				base.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		public int Vote
		{
			get{ return _Vote; }
			set
			{
				base.AddModified(_.Vote);
				_Vote = value;
			}
		}
		#endregion
		
		
		#region public override 函数
		public override string GetTableName()
		{
			return "{0}tbSurveyDetail{1}";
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
		/// The eight columns match GetValues position for position, with index 7 as Vote in both,
		/// so the two lists must change together.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.InputTime,
				_.OrderID,
				_.Enable,
				_.SubjectID,
				_.Title,
				_.ShortDesc,
				_.Vote
			};
		}
		
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_InputTime,
				_OrderID,
				_Enable,
				_SubjectID,
				_Title,
				_ShortDesc,
				_Vote
			};
		}
		
		/// <summary>
		/// NULL columns are skipped and keep the current value, so a NULL Vote stays 0 on a new
		/// instance. Direct field writes mean the load marks nothing modified.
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
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.SubjectID.IsDBNull(reader))
			{
				_SubjectID = _.SubjectID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.Vote.IsDBNull(reader))
			{
				_Vote = _.Vote.GetInt32(reader);
			}
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Only this exact instance is equal; another detail with the same ID or SubjectID returns
		/// false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if ( !typeof(tbSurveyDetail).IsAssignableFrom(obj.GetType())) return false;
			if ((object)this == obj) return true;
			return false;
		}
		#endregion
	}
}
