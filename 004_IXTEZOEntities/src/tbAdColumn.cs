/*
 * Maps rows of the tbAdColumn table, keyed on ID, to objects for the Entity base class. Setters
 * pass each column's static Field to AddModified before storing, and SetValues fills the backing
 * fields from an IDataReader. GetFields and GetValues return the seven columns and their values in
 * matching order.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;

	using BlueCrystal.Data;

	[Serializable]
	public class tbAdColumn : Entity
	{
	
		public class _
		{
			public static Field All = new Field("All", "tbAdColumn", "*");
			public static Field ID = new Field("ID", "tbAdColumn", "ID");
			public static Field ParentID = new Field("ParentID", "tbAdColumn", "ParentID");
			public static Field Title = new Field("Title", "tbAdColumn", "Title");
			public static Field ShortDesc = new Field("ShortDesc", "tbAdColumn", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "tbAdColumn", "OrderID");
			public static Field Enable = new Field("Enable", "tbAdColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "tbAdColumn", "InputTime");
		}

		protected int _ID;
		protected int _ParentID;
		protected string _Title;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		
		
		/// <summary>
		/// Fields are assigned directly, so no column is passed to AddModified. _ID is left at 0,
		/// ParentID starts at 0 and OrderID at 1.
		/// </summary>
		public tbAdColumn()
		{
			// default constructor
			_ParentID = 0;
			_Title = "";
			_ShortDesc = "";
			_OrderID = 1;
			_Enable = true;
			_InputTime = DateTime.Now;

		}

		
		
		public int ID
		{
			get { return _ID; }
			// AddModified runs before the store even when the value does not change.
			set { AddModified(_.ID);
				_ID = value; }
		}

		public int ParentID
		{
			get { return _ParentID; }
			set { AddModified(_.ParentID);
				_ParentID = value; }
		}

		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title);
				_Title = value; }
		}

		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc);
				_ShortDesc = value; }
		}

		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID);
				_OrderID = value; }
		}

		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable);
				_Enable = value; }
		}

		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime);
				_InputTime = value; }
		}


		public override string GetTableName()
		{
			// Composite format pattern; formatting with "[" and "]" gives [tbAdColumn].
			return "{0}tbAdColumn{1}";
		}


		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.ParentID,
				_.Title,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime};
		}

		/// <summary>
		/// Same order as GetFields, entry for entry.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_ParentID,
				_Title,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime};
		}

		public override void SetValues(IDataReader reader)
		{
			// NULL columns are skipped, so a NULL ShortDesc on a fresh instance stays "".
			if(! _.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(! _.ParentID.IsDBNull(reader)){
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if(! _.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
			}
			if(! _.ShortDesc.IsDBNull(reader)){
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(! _.OrderID.IsDBNull(reader)){
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(! _.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(! _.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// Field values are never compared; after the null and subclass-aware type checks, == on
		/// the references decides.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null){
				return false;
			}
			if (! typeof(tbAdColumn).IsAssignableFrom(obj.GetType()) ){
				return false;
			}
			if (this == obj){
				return true;
			}
			return false;
		} 
	}
}
