/*
 * Maps one row of the VW_SurveyDetail view, nine columns including SubjectID and SubjectTitle,
 * onto a serializable read-only entity. The nested _ class supplies one descriptor per column.
 * GetFields and GetValues expose the descriptors and the current values in one shared order.
 * SetValues loads a reader row into the backing fields while skipping DBNull columns, and
 * instances compare equal only to themselves.
 */
using System;
using System.Data;
namespace IXTEZO.Entities
{
	[System.Serializable]
	public class VW_SurveyDetail : BlueCrystal.Data.Entity
	{
		#region Constructors
		public VW_SurveyDetail()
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
		protected int _OrderID;
		public int OrderID
		{
			get
			{
				return _OrderID;
			}
			set
			{
				_OrderID = value;
			}
		}
		protected bool _Enable;
		public bool Enable
		{
			get
			{
				return _Enable;
			}
			set
			{
				_Enable = value;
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
		protected string _Title;
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				_Title = value;
			}
		}
		protected string _ShortDesc;
		public string ShortDesc
		{
			get
			{
				return _ShortDesc;
			}
			set
			{
				_ShortDesc = value;
			}
		}
		/// <summary>
		/// Vote is a plain int, so a NULL vote count and a real zero both read back as 0 on a fresh
		/// instance, unlike the nullable SumVote in VW_Survey.
		/// </summary>
		protected int _Vote;
		public int Vote
		{
			get
			{
				return _Vote;
			}
			set
			{
				_Vote = value;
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
		/// Formatting template: the view name between placeholders {0} and {1}.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_SurveyDetail{1}";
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
		/// The index order here, with ID first and SubjectTitle last at index 8, must line up with
		/// GetValues.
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
				_.Vote,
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
				_OrderID,
				_Enable,
				_SubjectID,
				_Title,
				_ShortDesc,
				_Vote,
				_SubjectTitle
				};
		}
		#endregion
		#region SetReaderValue Method
		/// <summary>
		/// Fields are written only for non-NULL columns. If one instance is reused across rows and
		/// the current row's SubjectTitle is NULL, the previous row's SubjectTitle is left in
		/// place.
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
			if (!_.SubjectTitle.IsDBNull(reader))
			{
				_SubjectTitle = _.SubjectTitle.GetString(reader);
			}
		}
		#endregion
		#region GetHashCode Method
		/// <summary>
		/// Delegates to the base class without mixing in any of this class's column values.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Equals Method
		/// <summary>
		/// This amounts to reference equality. The null and type checks only return false early,
		/// and the final branch returns false even when every column matches.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (!typeof(VW_SurveyDetail).IsAssignableFrom(obj.GetType()))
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
		/// Static descriptors shared by all instances; GetFields and SetValues both use them to
		/// locate each column.
		/// </summary>
		public class _
		{
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_SurveyDetail", "ID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_SurveyDetail", "InputTime");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_SurveyDetail", "OrderID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_SurveyDetail", "Enable");
			public static BlueCrystal.Data.Field SubjectID = new BlueCrystal.Data.Field("SubjectID", "VW_SurveyDetail", "SubjectID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_SurveyDetail", "Title");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_SurveyDetail", "ShortDesc");
			public static BlueCrystal.Data.Field Vote = new BlueCrystal.Data.Field("Vote", "VW_SurveyDetail", "Vote");
			public static BlueCrystal.Data.Field SubjectTitle = new BlueCrystal.Data.Field("SubjectTitle", "VW_SurveyDetail", "SubjectTitle");
		}
		#endregion
	}
}
