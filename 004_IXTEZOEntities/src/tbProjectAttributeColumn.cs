/*
 * Maps one row of the tbProjectAttributeColumn table to an object built on the BlueCrystal.Data
 * Entity base. The nested _ class holds one static Field per column. Each property keeps its value
 * in a private field and passes every write through AddModified. GetFields and GetValues return
 * parallel arrays in one column order, and SetValues fills the fields from an IDataReader row.
 * GetIdentityField and GetPrimaryKeyFields both name the ID column.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    [Serializable]
	public class tbProjectAttributeColumn : Entity
	{
        #region Public Properties


        /// <summary>
        /// These column descriptors are shared by all instances, and each is built from the same
        /// table-name text. All is the only one that GetFields leaves out.
        /// </summary>
        public class _
        {
            #region Fields

            public static Field All = new Field("All", "tbProjectAttributeColumn", "*");
            public static Field ID = new Field("ID", "tbProjectAttributeColumn", "ID");
            public static Field Title = new Field("Title", "tbProjectAttributeColumn", "Title");
            public static Field ParentID = new Field("ParentID", "tbProjectAttributeColumn", "ParentID");
            public static Field ShortDesc = new Field("ShortDesc", "tbProjectAttributeColumn", "ShortDesc");
            public static Field ControlType = new Field("ControlType", "tbProjectAttributeColumn", "ControlType");
            public static Field ValueList = new Field("ValueList", "tbProjectAttributeColumn", "ValueList");
            public static Field OrderID = new Field("OrderID", "tbProjectAttributeColumn", "OrderID");
            public static Field Enable = new Field("Enable", "tbProjectAttributeColumn", "Enable");
            public static Field InputTime = new Field("InputTime", "tbProjectAttributeColumn", "InputTime");
            public static Field isTop = new Field("isTop", "tbProjectAttributeColumn", "isTop");
            public static Field isCommend = new Field("isCommend", "tbProjectAttributeColumn", "isCommend");
            public static Field ShowMode = new Field("ShowMode", "tbProjectAttributeColumn", "ShowMode");
            public static Field ShowHelp = new Field("ShowHelp", "tbProjectAttributeColumn", "ShowHelp");
            public static Field TxtValues = new Field("TxtValues", "tbProjectAttributeColumn", "TxtValues");

            #endregion
        }


		private int _ID;
		public int ID
		{
			get { return _ID;}
			// AddModified runs before the store and whatever the value is, so assigning a value
			// equal to the current one still records ID.
			set { AddModified(_.ID); _ID = value; }
		}

		private string _Title;
		public string Title
		{
			get { return _Title;}
			set { AddModified(_.Title); _Title = value; }
		}

		private int _ParentID;
		public int ParentID
		{
			get { return _ParentID;}
			set { AddModified(_.ParentID); _ParentID = value; }
		}

		private string _ShortDesc;
		public string ShortDesc
		{
			get { return _ShortDesc;}
			set { AddModified(_.ShortDesc); _ShortDesc = value; }
		}

		private string _ControlType;
		public string ControlType
		{
			get { return _ControlType;}
			set { AddModified(_.ControlType); _ControlType = value; }
		}

		private string _ValueList;
		public string ValueList
		{
			get { return _ValueList;}
			set { AddModified(_.ValueList); _ValueList = value; }
		}

		private int _OrderID;
		public int OrderID
		{
			get { return _OrderID;}
			set { AddModified(_.OrderID); _OrderID = value; }
		}

		private bool _Enable;
		public bool Enable
		{
			get { return _Enable;}
			set { AddModified(_.Enable); _Enable = value; }
		}

		/// <summary>
		/// Holds DateTime.MinValue until it is set or loaded from a non-NULL column.
		/// </summary>
		private DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime;}
			set { AddModified(_.InputTime); _InputTime = value; }
		}

		private bool _isTop;
		public bool isTop
		{
			get { return _isTop;}
			set { AddModified(_.isTop); _isTop = value; }
		}

		private bool _isCommend;
		public bool isCommend
		{
			get { return _isCommend;}
			set { AddModified(_.isCommend); _isCommend = value; }
		}

		private int _ShowMode;
		public int ShowMode
		{
			get { return _ShowMode;}
			set { AddModified(_.ShowMode); _ShowMode = value; }
		}

		private bool _ShowHelp;
		public bool ShowHelp
		{
			get { return _ShowHelp;}
			set { AddModified(_.ShowHelp); _ShowHelp = value; }
		}

		private string _TxtValues;
		public string TxtValues
		{
			get { return _TxtValues;}
			set { AddModified(_.TxtValues); _TxtValues = value; }
		}

        #endregion

        /// <summary>
        /// Leaves every field at its type default: 0, false, null or DateTime.MinValue.
        /// </summary>
        public tbProjectAttributeColumn()
		{
 
		}

		#region Public Methods

        /// <summary>
        /// This compares identity. After ruling out null and types not assignable to this class,
        /// the result is true only when obj is this same instance, so two objects loaded from the
        /// same row with equal ID compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (!typeof(tbProjectAttributeColumn).IsAssignableFrom(obj.GetType())) return false;

            return ((object)this) == obj;
        }

        /// <summary>
        /// The order here must match GetValues index for index: position 0 is ID in both, and
        /// position 8 is InputTime. A new column needs an entry in _, a property, the same slot in
        /// both arrays, and a read in SetValues.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]
            {
                _.ID,
                _.Title,
                _.ParentID,
                _.ShortDesc,
                _.ControlType,
                _.ValueList,
                _.OrderID,
                _.Enable,
                _.InputTime,
                _.isTop,
                _.isCommend,
                _.ShowMode,
                _.ShowHelp,
                _.TxtValues
            };
        }

        public override int  GetHashCode()
        {
 	        return base.GetHashCode();
        }

        /// <summary>
        /// ID serves both as the identity field and as the sole primary-key field.
        /// </summary>
        public override Field GetIdentityField()
        {
            return _.ID;
        }

        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] { _.ID };
        }

        /// <summary>
        /// The returned text keeps {0} and {1} placeholders around the table name rather than
        /// giving a finished name.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbProjectAttributeColumn{1}";
        }

        /// <summary>
        /// Reads the backing fields, so value-type columns are boxed into the array, and a null
        /// Title or other string stays null.
        /// </summary>
        public override object[] GetValues()
        {
	        return new object[] 
	        {
		        _ID, 
		        _Title, 
		        _ParentID, 
		        _ShortDesc, 
		        _ControlType, 
		        _ValueList, 
		        _OrderID, 
		        _Enable, 
		        _InputTime, 
		        _isTop, 
		        _isCommend, 
		        _ShowMode, 
		        _ShowHelp, 
		        _TxtValues  
            };
        }

        /// <summary>
        /// Each column is read only when the reader reports it non-NULL. For a NULL, the field
        /// keeps what it held: the type default on a new instance, or the earlier value on a reused
        /// one. Writes go to the backing fields, so loading records nothing through AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
                _ID = _.ID.GetInt32(reader);

            if (!_.Title.IsDBNull(reader))
                _Title = _.Title.GetString(reader);

            if (!_.ParentID.IsDBNull(reader))
                _ParentID = _.ParentID.GetInt32(reader);

            if (!_.ShortDesc.IsDBNull(reader))
                _ShortDesc = _.ShortDesc.GetString(reader);

            if (!_.ControlType.IsDBNull(reader))
                _ControlType = _.ControlType.GetString(reader);

            if (!_.ValueList.IsDBNull(reader))
                _ValueList = _.ValueList.GetString(reader);

            if (!_.OrderID.IsDBNull(reader))
                _OrderID = _.OrderID.GetInt32(reader);

            // Enable, isTop, isCommend and ShowHelp are read with GetBoolean, and OrderID and
            // ShowMode with GetInt32, matching the property types.
            if (!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);

            if (!_.InputTime.IsDBNull(reader))
                _InputTime = _.InputTime.GetDateTime(reader);

            if (!_.isTop.IsDBNull(reader))
                _isTop = _.isTop.GetBoolean(reader);

            if (!_.isCommend.IsDBNull(reader))
                _isCommend = _.isCommend.GetBoolean(reader);

            if (!_.ShowMode.IsDBNull(reader))
                _ShowMode = _.ShowMode.GetInt32(reader);

            if (!_.ShowHelp.IsDBNull(reader))
                _ShowHelp = _.ShowHelp.GetBoolean(reader);

            if (!_.TxtValues.IsDBNull(reader))
                _TxtValues = _.TxtValues.GetString(reader);
        }
		#endregion
	}
}
