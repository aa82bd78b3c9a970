/*
 * Maps rows of the VW_Picture source onto a picture entity with fifteen columns that reports
 * itself as read-only. The nested class holds one static Field per column. Each property setter
 * passes its Field to AddModified before storing the value, while SetValues writes the backing
 * fields straight from an IDataReader and never calls AddModified. GetFields and GetValues list
 * the same columns in the same order, so position i in one array matches position i in the other.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_Picture : Entity
	{
		/// <summary>
		/// Holds one shared Field per column, each built from the column name, the string
		/// VW_Picture and the column name again. The setters, GetFields and SetValues all use these
		/// same static instances.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_Picture", "ID");
			
			public static Field Title = new Field("Title", "VW_Picture", "Title");
			
			public static Field ColumnID = new Field("ColumnID", "VW_Picture", "ColumnID");
			
			public static Field Path = new Field("Path", "VW_Picture", "Path");
			
			public static Field SrcFilename = new Field("SrcFilename", "VW_Picture", "SrcFilename");
			
			public static Field Ext = new Field("Ext", "VW_Picture", "Ext");
			
			public static Field ContentSize = new Field("ContentSize", "VW_Picture", "ContentSize");
			
			public static Field Revision = new Field("Revision", "VW_Picture", "Revision");
			
			public static Field InputTime = new Field("InputTime", "VW_Picture", "InputTime");
			
			public static Field Enable = new Field("Enable", "VW_Picture", "Enable");
			
			public static Field OrderID = new Field("OrderID", "VW_Picture", "OrderID");
			
			public static Field UpdateTime = new Field("UpdateTime", "VW_Picture", "UpdateTime");
			
			public static Field ColumnName = new Field("ColumnName", "VW_Picture", "ColumnName");
			
			public static Field ColumnReName = new Field("ColumnReName", "VW_Picture", "ColumnReName");
			
			public static Field sid = new Field("sid", "VW_Picture", "sid");
			
		}
		
		#region Private Fields
		
		/// <summary>
		/// Backing fields keep their type defaults until something sets them: 0, null, false or
		/// DateTime.MinValue.
		/// </summary>
		private int _ID;
		
		private string _Title;
		
		private int _ColumnID;
		
		private string _Path;
		
		private string _SrcFilename;
		
		private string _Ext;
		
		private int _ContentSize;
		
		private int _Revision;
		
		private DateTime _InputTime;
		
		private bool _Enable;
		
		private int _OrderID;
		
		private DateTime _UpdateTime;
		
		private string _ColumnName;
		
		private string _ColumnReName;
		
		private string _sid;
		
		#endregion
		#region Public Properties
		
		
		public int ID
		{
			set
			{
				// Marks the column as modified before storing the value, with no comparison to the
				// old one. Assigning ID = 5 when it is already 5 still marks ID.
				AddModified(_.ID);
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}
		
		
		
		public string Title
		{
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
			get
			{
				return _Title;
			}
		}
		
		
		
		public int ColumnID
		{
			set
			{
				AddModified(_.ColumnID);
				_ColumnID = value;
			}
			get
			{
				return _ColumnID;
			}
		}
		
		
		
		public string Path
		{
			set
			{
				AddModified(_.Path);
				_Path = value;
			}
			get
			{
				return _Path;
			}
		}
		
		
		
		public string SrcFilename
		{
			set
			{
				AddModified(_.SrcFilename);
				_SrcFilename = value;
			}
			get
			{
				return _SrcFilename;
			}
		}
		
		
		
		public string Ext
		{
			set
			{
				AddModified(_.Ext);
				_Ext = value;
			}
			get
			{
				return _Ext;
			}
		}
		
		
		
		public int ContentSize
		{
			set
			{
				AddModified(_.ContentSize);
				_ContentSize = value;
			}
			get
			{
				return _ContentSize;
			}
		}
		
		
		
		public int Revision
		{
			set
			{
				AddModified(_.Revision);
				_Revision = value;
			}
			get
			{
				return _Revision;
			}
		}
		
		
		
		public DateTime InputTime
		{
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
			get
			{
				return _InputTime;
			}
		}
		
		
		
		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
			get
			{
				return _Enable;
			}
		}
		
		
		
		public int OrderID
		{
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
			get
			{
				return _OrderID;
			}
		}
		
		
		
		public DateTime UpdateTime
		{
			set
			{
				AddModified(_.UpdateTime);
				_UpdateTime = value;
			}
			get
			{
				return _UpdateTime;
			}
		}
		
		
		
		public string ColumnName
		{
			set
			{
				AddModified(_.ColumnName);
				_ColumnName = value;
			}
			get
			{
				return _ColumnName;
			}
		}
		
		
		
		public string ColumnReName
		{
			set
			{
				AddModified(_.ColumnReName);
				_ColumnReName = value;
			}
			get
			{
				return _ColumnReName;
			}
		}
		
		
		
		public string sid
		{
			set
			{
				AddModified(_.sid);
				_sid = value;
			}
			get
			{
				return _sid;
			}
		}
		
		
		#endregion
		#region Methods
		
		/// <summary>
		/// Equality is by reference only. Two separate VW_Picture objects loaded from the same row,
		/// with all fifteen values equal, still compare unequal. A null or unrelated argument
		/// returns false before the reference check runs.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Passes VW_Picture and any subclass of it, then falls through to the reference
			// comparison.
			if (!typeof(VW_Picture).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}

			return (object)this == obj;
		}

		/// <summary>
		/// The order here must match GetValues index for index. Adding, removing or reordering a
		/// column means changing both arrays and SetValues together.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]
			{
				_.ID,
				_.Title,
				_.ColumnID,
				_.Path,
				_.SrcFilename,
				_.Ext,
				_.ContentSize,
				_.Revision,
				_.InputTime,
				_.Enable,
				_.OrderID,
				_.UpdateTime,
				_.ColumnName,
				_.ColumnReName,
				_.sid
			};
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Always returns true for this entity, whatever its state.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}

		public override string GetTableName()
		{
			// Returned as is, with the {0} and {1} placeholders left around the name for whatever
			// formats it.
			return "{0}VW_Picture{1}";
		}


		/// <summary>
		/// Reads the backing fields directly, so value-type columns are boxed here. A column that
		/// was never loaded shows its default, such as 0 or DateTime.MinValue.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
				_ID,
				_Title,
				_ColumnID,
				_Path,
				_SrcFilename,
				_Ext,
				_ContentSize,
				_Revision,
				_InputTime,
				_Enable,
				_OrderID,
				_UpdateTime,
				_ColumnName,
				_ColumnReName,
				_sid
			};
		}

		/// <summary>
		/// Reads each column through its Field and skips any column that holds DBNull. A skipped
		/// column keeps its previous value, so reusing one instance for a second row can leave
		/// values from the first row in place. No modifications are recorded.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}

			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}

			if (!_.ColumnID.IsDBNull(reader))
			{
				_ColumnID = _.ColumnID.GetInt32(reader);
			}

			if (!_.Path.IsDBNull(reader))
			{
				_Path = _.Path.GetString(reader);
			}

			if (!_.SrcFilename.IsDBNull(reader))
			{
				_SrcFilename = _.SrcFilename.GetString(reader);
			}

			if (!_.Ext.IsDBNull(reader))
			{
				_Ext = _.Ext.GetString(reader);
			}

			if (!_.ContentSize.IsDBNull(reader))
			{
				_ContentSize = _.ContentSize.GetInt32(reader);
			}

			if (!_.Revision.IsDBNull(reader))
			{
				_Revision = _.Revision.GetInt32(reader);
			}

			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}

			if (!_.Enable.IsDBNull(reader))
			{
				// A DBNull Enable column leaves _Enable at false on a new instance, which cannot
				// be told apart from a stored false.
				_Enable = _.Enable.GetBoolean(reader);
			}

			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}

			if (!_.UpdateTime.IsDBNull(reader))
			{
				_UpdateTime = _.UpdateTime.GetDateTime(reader);
			}

			if (!_.ColumnName.IsDBNull(reader))
			{
				_ColumnName = _.ColumnName.GetString(reader);
			}

			if (!_.ColumnReName.IsDBNull(reader))
			{
				_ColumnReName = _.ColumnReName.GetString(reader);
			}

			if (!_.sid.IsDBNull(reader))
			{
				// Last column in the shared order. A new column added after sid needs a matching
				// step here as well as entries in GetFields and GetValues.
				_sid = _.sid.GetString(reader);
			}

		}
				
		#endregion
	}
}
