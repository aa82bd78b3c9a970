/*
 * Maps one row of the VW_SurveyLog view, seven columns including UID, IP and VoteDetails, onto a
 * serializable read-only entity. GetFields and GetValues return descriptors and values in one
 * matching order. SetValues fills the fields from a reader while leaving DBNull columns untouched,
 * and equality is by reference.
 */
using System;
using System.Data;
namespace IXTEZO.Entities
{
	[System.Serializable]
	public class VW_SurveyLog : BlueCrystal.Data.Entity
	{
		#region Constructors
		public VW_SurveyLog()
		{
		}
		#endregion

		#region Public Properties
		protected int _ID;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		protected DateTime _InputTime;
		public DateTime InputTime
		{
			get
			{
				return _InputTime;
			}
			set
			{
				_InputTime = value;
			}
		}
		protected int _SubjectID;
		public int SubjectID
		{
			get
			{
				return _SubjectID;
			}
			set
			{
				_SubjectID = value;
			}
		}
		/// <summary>
		/// Held as one string exactly as the column returns it; nothing here parses it.
		/// </summary>
		protected string _VoteDetails;
		public string VoteDetails
		{
			get
			{
				return _VoteDetails;
			}
			set
			{
				_VoteDetails = value;
			}
		}
		/// <summary>
		/// A plain int, so a NULL UID reads as 0 on a fresh instance and cannot be told apart from
		/// a stored 0.
		/// </summary>
		protected int _UID;
		public int UID
		{
			get
			{
				return _UID;
			}
			set
			{
				_UID = value;
			}
		}
		protected string _IP;
		public string IP
		{
			get
			{
				return _IP;
			}
			set
			{
				_IP = value;
			}
		}
		protected string _SubjectTitle;
		public string SubjectTitle
		{
			get
			{
				return _SubjectTitle;
			}
			set
			{
				_SubjectTitle = value;
			}
		}
		#endregion

		#region GetTableName Method
		/// <summary>
		/// A template with placeholders {0} and {1} around the view name.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_SurveyLog{1}";
		}
		#endregion
		#region GetReadOnly Method
		public override bool GetReadOnly()
		{
			return true;
		}
		#endregion
		#region GetFields Method
		/// <summary>
		/// Seven descriptors whose positions match GetValues, with VoteDetails at index 3 and IP at
		/// index 5.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.InputTime,
				_.SubjectID,
				_.VoteDetails,
				_.UID,
				_.IP,
				_.SubjectTitle
			};
		}
		#endregion
		#region GetValues Method
		public override object[] GetValues()
		{
			return new object[]{ 
				_ID,
				_InputTime,
				_SubjectID,
				_VoteDetails,
				_UID,
				_IP,
				_SubjectTitle
				};
		}
		#endregion
		#region SetReaderValue Method
		/// <summary>
		/// Reads follow the GetFields order. A DBNull column is skipped, so its field keeps its
		/// prior value.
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
			if (!_.SubjectTitle.IsDBNull(reader))
			{
				_SubjectTitle = _.SubjectTitle.GetString(reader);
			}
		}
		#endregion
		#region GetHashCode Method
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Equals Method
		/// <summary>
		/// Only this same instance is equal, so two log objects loaded from one row are not.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (!typeof(VW_SurveyLog).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			return false;
		}
		#endregion
		#region _
		/// <summary>
		/// Shared descriptors, each naming the column twice and the view once.
		/// </summary>
		public class _
		{
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_SurveyLog", "ID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_SurveyLog", "InputTime");
			public static BlueCrystal.Data.Field SubjectID = new BlueCrystal.Data.Field("SubjectID", "VW_SurveyLog", "SubjectID");
			public static BlueCrystal.Data.Field VoteDetails = new BlueCrystal.Data.Field("VoteDetails", "VW_SurveyLog", "VoteDetails");
			public static BlueCrystal.Data.Field UID = new BlueCrystal.Data.Field("UID", "VW_SurveyLog", "UID");
			public static BlueCrystal.Data.Field IP = new BlueCrystal.Data.Field("IP", "VW_SurveyLog", "IP");
			public static BlueCrystal.Data.Field SubjectTitle = new BlueCrystal.Data.Field("SubjectTitle", "VW_SurveyLog", "SubjectTitle");
		}
		#endregion
	}
}
