/*
 * Maps one row of the tbTemplateColumn table to an object on the BlueCrystal.Data Entity base, in
 * the same shape as tbProjectAttributeColumn. It uses static Field descriptors in the nested _
 * class, setters that call AddModified before storing, and parallel GetFields and GetValues
 * arrays. SetValues loads the fields from an IDataReader row.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    [Serializable]
	public class tbTemplateColumn : Entity
	{
        #region Public Properties


        /// <summary>
        /// There is one descriptor per column: eleven are listed by GetFields, plus All, which
        /// neither array method uses.
        /// </summary>
        public class _
        {
            #region Fields

            public static Field All = new Field("All", "tbTemplateColumn", "*");
            public static Field ID = new Field("ID", "tbTemplateColumn", "ID");
            public static Field Title = new Field("Title", "tbTemplateColumn", "Title");
            public static Field PhotoName = new Field("PhotoName", "tbTemplateColumn", "PhotoName"); 
            public static Field PhotoPath = new Field("PhotoPath", "tbTemplateColumn", "PhotoPath");
            public static Field ShortDesc = new Field("ShortDesc", "tbTemplateColumn", "ShortDesc");
            public static Field OrderID = new Field("OrderID", "tbTemplateColumn", "OrderID");
            public static Field Enable = new Field("Enable", "tbTemplateColumn", "Enable");
            public static Field InputTime = new Field("InputTime", "tbTemplateColumn", "InputTime");
            public static Field ParentID = new Field("ParentID", "tbTemplateColumn", "ParentID");
            public static Field isDynamicTemplate = new Field("isDynamicTemplate", "tbTemplateColumn", "isDynamicTemplate");
            public static Field ColumnType = new Field("ColumnType", "tbTemplateColumn", "ColumnType");

            #endregion
        }


		private int _ID;
		public int ID
		{
			get { return _ID;}
			// ID is recorded through AddModified on every assignment, even one that leaves the
			// value unchanged.
			set { AddModified(_.ID); _ID = value; }
		}

		private string _Title;
		public string Title
		{
			get { return _Title;}
			set { AddModified(_.Title); _Title = value; }
		}

		private string _PhotoName;
		public string PhotoName
		{
			get { return _PhotoName;}
			set { AddModified(_.PhotoName); _PhotoName = value; }
		}

		private string _PhotoPath;
		public string PhotoPath
		{
			get { return _PhotoPath;}
			set { AddModified(_.PhotoPath); _PhotoPath = value; }
		}

		private string _ShortDesc;
		public string ShortDesc
		{
			get { return _ShortDesc;}
			set { AddModified(_.ShortDesc); _ShortDesc = value; }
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

		private DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime;}
			set { AddModified(_.InputTime); _InputTime = value; }
		}

		private int _ParentID;
		public int ParentID
		{
			get { return _ParentID;}
			set { AddModified(_.ParentID); _ParentID = value; }
		}

		private bool _isDynamicTemplate;
		public bool isDynamicTemplate
		{
			get { return _isDynamicTemplate;}
			set { AddModified(_.isDynamicTemplate); _isDynamicTemplate = value; }
		}

		/// <summary>
		/// ColumnType is kept as free text, and no check limits what a setter or the reader may
		/// store.
		/// </summary>
		private string _ColumnType;
		public string ColumnType
		{
			get { return _ColumnType;}
			set { AddModified(_.ColumnType); _ColumnType = value; }
		}

        #endregion

        /// <summary>
        /// All fields start at their type defaults, and nothing is loaded until SetValues runs.
        /// </summary>
        public tbTemplateColumn()
		{
 
		}

		#region Public Methods

        /// <summary>
        /// Returns true only for the very same instance. The type check makes other types return
        /// false early, and records equal in every column still compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (!typeof(tbTemplateColumn).IsAssignableFrom(obj.GetType())) return false;

            return ((object)this) == obj;
        }

        /// <summary>
        /// Slots must line up with GetValues: ParentID sits at index 8 in both, after InputTime,
        /// unlike tbProjectAttributeColumn, where ParentID is third.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]
            {
                _.ID,
                _.Title,
                _.PhotoName,
                _.PhotoPath,
                _.ShortDesc,
                _.OrderID,
                _.Enable,
                _.InputTime,
                _.ParentID,
                _.isDynamicTemplate,
                _.ColumnType
            };
        }

        public override int  GetHashCode()
        {
 	        return base.GetHashCode();
        }

        public override Field GetIdentityField()
        {
            return _.ID;
        }

        /// <summary>
        /// ID is the single key column and also the identity field.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] { _.ID };
        }

        /// <summary>
        /// The placeholders {0} and {1} wrap the table name, and the text that fills them comes
        /// from wherever this string is formatted.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbTemplateColumn{1}";
        }

        /// <summary>
        /// Values come from the backing fields in GetFields order, and the int, bool and DateTime
        /// entries are boxed.
        /// </summary>
        public override object[] GetValues()
        {
	        return new object[] 
	        {
		        _ID, 
		        _Title, 
		        _PhotoName, 
		        _PhotoPath, 
		        _ShortDesc, 
		        _OrderID, 
		        _Enable, 
		        _InputTime, 
		        _ParentID, 
		        _isDynamicTemplate, 
		        _ColumnType  
            };
        }

        /// <summary>
        /// NULL columns are skipped, so the matching field keeps its prior value; for example, a
        /// NULL PhotoPath on a new instance leaves PhotoPath null. Assignments bypass the setters,
        /// so nothing goes through AddModified during a load.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
                _ID = _.ID.GetInt32(reader);

            if (!_.Title.IsDBNull(reader))
                _Title = _.Title.GetString(reader);

            if (!_.PhotoName.IsDBNull(reader))
                _PhotoName = _.PhotoName.GetString(reader);

            if (!_.PhotoPath.IsDBNull(reader))
                _PhotoPath = _.PhotoPath.GetString(reader);

            if (!_.ShortDesc.IsDBNull(reader))
                _ShortDesc = _.ShortDesc.GetString(reader);

            if (!_.OrderID.IsDBNull(reader))
                _OrderID = _.OrderID.GetInt32(reader);

            if (!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);

            // An InputTime read as NULL leaves DateTime.MinValue on a new instance.
            if (!_.InputTime.IsDBNull(reader))
                _InputTime = _.InputTime.GetDateTime(reader);

            if (!_.ParentID.IsDBNull(reader))
                _ParentID = _.ParentID.GetInt32(reader);

            if (!_.isDynamicTemplate.IsDBNull(reader))
                _isDynamicTemplate = _.isDynamicTemplate.GetBoolean(reader);

            if (!_.ColumnType.IsDBNull(reader))
                _ColumnType = _.ColumnType.GetString(reader);
        }
		#endregion
	}
}
