/*
 * Maps each row of the VW_Job view onto a serializable object of seventeen columns for the
 * BlueCrystal.Data Entity base. GetFields, GetValues and SetValues walk the columns in one fixed
 * order, using the static Field objects of the nested class _, which every instance shares.
 * SetValues fills the protected backing fields from an IDataReader, and GetValues hands them back
 * boxed. GetReadOnly reports true, and Equals compares by reference only.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_Job : Entity
	{
		#region Fields

		protected Int32 _ID;
		public Int32 ID 
		{ 
			get { return _ID; }
			set { _ID = value; }
		}

		protected String _Title;
		public String Title 
		{ 
			get { return _Title; }
			set { _Title = value; }
		}

		protected Int32 _ColumnID;
		public Int32 ColumnID 
		{ 
			get { return _ColumnID; }
			set { _ColumnID = value; }
		}

		protected String _JobDescription;
		public String JobDescription 
		{ 
			get { return _JobDescription; }
			set { _JobDescription = value; }
		}

		protected String _Needs;
		public String Needs 
		{ 
			get { return _Needs; }
			set { _Needs = value; }
		}

		protected String _Gender;
		public String Gender 
		{ 
			get { return _Gender; }
			set { _Gender = value; }
		}

		protected String _Educational;
		public String Educational 
		{ 
			get { return _Educational; }
			set { _Educational = value; }
		}

		protected String _Area;
		public String Area 
		{ 
			get { return _Area; }
			set { _Area = value; }
		}

		protected String _Salary;
		public String Salary 
		{ 
			get { return _Salary; }
			set { _Salary = value; }
		}

		protected String _Requirements;
		public String Requirements 
		{ 
			get { return _Requirements; }
			set { _Requirements = value; }
		}

		protected DateTime _EndingTime;
		public DateTime EndingTime 
		{ 
			get { return _EndingTime; }
			set { _EndingTime = value; }
		}

		protected String _CustomeFields;
		public String CustomeFields 
		{ 
			get { return _CustomeFields; }
			set { _CustomeFields = value; }
		}

		protected Int32 _OrderID;
		public Int32 OrderID 
		{ 
			get { return _OrderID; }
			set { _OrderID = value; }
		}

		protected Boolean _Enable;
		public Boolean Enable 
		{ 
			get { return _Enable; }
			set { _Enable = value; }
		}

		protected DateTime _InputTime;
		public DateTime InputTime 
		{ 
			get { return _InputTime; }
			set { _InputTime = value; }
		}

		protected String _ColumnName;
		public String ColumnName 
		{ 
			get { return _ColumnName; }
			set { _ColumnName = value; }
		}

		/// <summary>
		/// The only nullable column here: a fresh object holds null, and a null ColumnEnable in the
		/// row leaves it null, where the plain Boolean Enable would stay false.
		/// </summary>
		protected Boolean? _ColumnEnable;
		public Boolean? ColumnEnable 
		{ 
			get { return _ColumnEnable; }
			set { _ColumnEnable = value; }
		}

		#endregion
		
		#region Abstract Methods
		
		/// <summary>
		/// The view name sits between {0} and {1} placeholders; passed through string.Format with
		/// "[" and "]", it would read [VW_Job].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_Job{1}";
		} 

		public override bool GetReadOnly()
		{
			return true;
		} 

		/// <summary>
		/// Returns a new array on each call, with the seventeen shared Field objects in the same
		/// order that GetValues lists the backing fields, so entry i of one pairs with entry i of
		/// the other; a new column must take the same index in both.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
			_.ID,
			_.Title,
			_.ColumnID,
			_.JobDescription,
			_.Needs,
			_.Gender,
			_.Educational,
			_.Area,
			_.Salary,
			_.Requirements,
			_.EndingTime,
			_.CustomeFields,
			_.OrderID,
			_.Enable,
			_.InputTime,
			_.ColumnName,
			_.ColumnEnable
			};
		}

		/// <summary>
		/// Value types are boxed, so the array keeps the values as they were at the moment of the
		/// call; _ColumnEnable boxes to a null reference when it has no value.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] {
_ID,			_Title,			_ColumnID,			_JobDescription,			_Needs,			_Gender,			_Educational,			_Area,			_Salary,			_Requirements,			_EndingTime,			_CustomeFields,			_OrderID,			_Enable,			_InputTime,			_ColumnName,			_ColumnEnable			};
		}

		/// <summary>
		/// When IsDBNull reports a column as null, its assignment is skipped and the member keeps
		/// its prior value: 0, null or DateTime.MinValue on a fresh object, but the previous row's
		/// value if one instance is filled from two rows.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.JobDescription.IsDBNull(reader)) _JobDescription = _.JobDescription.GetString(reader);
			if (!_.Needs.IsDBNull(reader)) _Needs = _.Needs.GetString(reader);
			if (!_.Gender.IsDBNull(reader)) _Gender = _.Gender.GetString(reader);
			if (!_.Educational.IsDBNull(reader)) _Educational = _.Educational.GetString(reader);
			if (!_.Area.IsDBNull(reader)) _Area = _.Area.GetString(reader);
			if (!_.Salary.IsDBNull(reader)) _Salary = _.Salary.GetString(reader);
			if (!_.Requirements.IsDBNull(reader)) _Requirements = _.Requirements.GetString(reader);
			if (!_.EndingTime.IsDBNull(reader)) _EndingTime = _.EndingTime.GetDateTime(reader);
			if (!_.CustomeFields.IsDBNull(reader)) _CustomeFields = _.CustomeFields.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
			if (!_.ColumnEnable.IsDBNull(reader)) _ColumnEnable = _.ColumnEnable.GetBoolean(reader);
		}

		#endregion
		
		#region System.Object Methods
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Instances with identical column values are still unequal: null and types not assignable
		/// to VW_Job give false, and anything else is equal only when it is this same reference.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (typeof(VW_Job).IsAssignableFrom(obj.GetType()) == false)
				return false;

			return ((object)this == obj);
		}
		#endregion
	
		#region Field Name Constants
		/// <summary>
		/// One static Field per column, each built from the member name, the view name and the
		/// column name; they are public and not readonly, so reassigning one changes what GetFields
		/// and SetValues use for every instance.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_Job", "ID");
			public static Field Title = new Field("Title", "VW_Job", "Title");
			public static Field ColumnID = new Field("ColumnID", "VW_Job", "ColumnID");
			public static Field JobDescription = new Field("JobDescription", "VW_Job", "JobDescription");
			public static Field Needs = new Field("Needs", "VW_Job", "Needs");
			public static Field Gender = new Field("Gender", "VW_Job", "Gender");
			public static Field Educational = new Field("Educational", "VW_Job", "Educational");
			public static Field Area = new Field("Area", "VW_Job", "Area");
			public static Field Salary = new Field("Salary", "VW_Job", "Salary");
			public static Field Requirements = new Field("Requirements", "VW_Job", "Requirements");
			public static Field EndingTime = new Field("EndingTime", "VW_Job", "EndingTime");
			public static Field CustomeFields = new Field("CustomeFields", "VW_Job", "CustomeFields");
			public static Field OrderID = new Field("OrderID", "VW_Job", "OrderID");
			public static Field Enable = new Field("Enable", "VW_Job", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_Job", "InputTime");
			public static Field ColumnName = new Field("ColumnName", "VW_Job", "ColumnName");
			public static Field ColumnEnable = new Field("ColumnEnable", "VW_Job", "ColumnEnable");
		}
		#endregion
	}
}
