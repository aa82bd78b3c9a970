/*
 * Maps a nine-column tbProjectAttributeValue row onto an Entity subclass. Overrides report its
 * columns, its ID key and its table name, and move values in and out. Property setters record each
 * change through AddModified before storing, so changes made after loading can be told apart from
 * loaded data. SetValues fills the backing fields from an IDataReader, while GetFields, GetValues
 * and SetValues all walk the columns in the same order. The nested _ class supplies the static
 * Field descriptors those members share.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbProjectAttributeValue : Entity
    {
        private Int32 _ID;

        public Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Every assignment calls AddModified first, with no check for an unchanged value;
                // the setters below repeat this step for their own column.
                AddModified(_.ID);
                _ID = value;
            }
        }

        private String _Title = null;

        public String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                AddModified(_.Title);
                _Title = value;
            }
        }

        /// <summary>
        /// int and Int32 are the same type, so this field reads correctly with GetInt32 in
        /// SetValues like the other integer columns.
        /// </summary>
        private int _ParentID;

        public int ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                AddModified(_.ParentID);
                _ParentID = value;
            }
        }

        private String _ShortDesc = null;

        public String ShortDesc
        {
            get
            {
                return _ShortDesc;
            }
            set
            {
                AddModified(_.ShortDesc);
                _ShortDesc = value;
            }
        }

        private String _SmallPhotoPath = null;

        public String SmallPhotoPath
        {
            get
            {
                return _SmallPhotoPath;
            }
            set
            {
                AddModified(_.SmallPhotoPath);
                _SmallPhotoPath = value;
            }
        }

        private String _SmallPhotoName = null;

        public String SmallPhotoName
        {
            get
            {
                return _SmallPhotoName;
            }
            set
            {
                AddModified(_.SmallPhotoName);
                _SmallPhotoName = value;
            }
        }

        private Int32 _OrderID;

        public Int32 OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                AddModified(_.OrderID);
                _OrderID = value;
            }
        }

        private Boolean _Enable;

        public Boolean Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                AddModified(_.Enable);
                _Enable = value;
            }
        }

        private DateTime _InputTime;

        public DateTime InputTime
        {
            get
            {
                return _InputTime;
            }
            set
            {
                AddModified(_.InputTime);
                _InputTime = value;
            }
        }

        /// <summary>
        /// Returns true only for this exact instance; a derived-type object passes the type test
        /// but still fails unless it is the same reference, and ID plays no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbProjectAttributeValue).IsAssignableFrom(obj.GetType())) return false;
            return (object)this == obj;
        }

        /// <summary>
        /// The nine descriptors run ID, Title, ParentID, ShortDesc, SmallPhotoPath, SmallPhotoName,
        /// OrderID, Enable, InputTime, matching the value order in GetValues.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID,
                _.Title,
                _.ParentID,
                _.ShortDesc,
                _.SmallPhotoPath,
                _.SmallPhotoName,
                _.OrderID,
                _.Enable,
                _.InputTime
			};
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public override Field GetIdentityField()
        {
            return _.ID;
        }

        /// <summary>
        /// The key consists of ID alone, the same descriptor that GetIdentityField returns.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] {
				_.ID
			};
        }

        public override string GetTableName()
        {
            // Formatting this with two arguments is required because of the {0} and {1}
            // placeholders; for example, string.Format(name, "dbo.", "") gives
            // "dbo.tbProjectAttributeValue".
            return "{0}tbProjectAttributeValue{1}";
        }


        /// <summary>
        /// Index 4 here (_SmallPhotoPath) lines up with _.SmallPhotoPath at index 4 of GetFields.
        /// Null strings stay null, and _ParentID, _OrderID, _Enable and _InputTime are boxed.
        /// </summary>
        public override Object[] GetValues()
        {
            return new Object[]{
                _ID,
                _Title,
                _ParentID,
                _ShortDesc,
                _SmallPhotoPath,
                _SmallPhotoName,
                _OrderID,
                _Enable,
                _InputTime
			};
        }


        /// <summary>
        /// Each column is tested for DBNull before being read, and a null column leaves its field
        /// untouched: on a new object SmallPhotoName stays null, OrderID stays 0 and InputTime
        /// stays DateTime.MinValue. Writes go to the fields, not the setters, so AddModified is not
        /// called while loading.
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
            if (!_.SmallPhotoPath.IsDBNull(reader))
                _SmallPhotoPath = _.SmallPhotoPath.GetString(reader);
            if (!_.SmallPhotoName.IsDBNull(reader))
                _SmallPhotoName = _.SmallPhotoName.GetString(reader);
            if (!_.OrderID.IsDBNull(reader))
                _OrderID = _.OrderID.GetInt32(reader);
            if (!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);
            if (!_.InputTime.IsDBNull(reader))
                _InputTime = _.InputTime.GetDateTime(reader);
        }


        /// <summary>
        /// Static descriptors built from the member name, "tbProjectAttributeValue" and the column
        /// text; All uses "*" in place of a column.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbProjectAttributeValue", "*");
            public static Field ID = new Field("ID", "tbProjectAttributeValue", "ID");
            public static Field Title = new Field("Title", "tbProjectAttributeValue", "Title");
            public static Field ParentID = new Field("ParentID", "tbProjectAttributeValue", "ParentID");
            public static Field ShortDesc = new Field("ShortDesc", "tbProjectAttributeValue", "ShortDesc");
            public static Field SmallPhotoPath = new Field("SmallPhotoPath", "tbProjectAttributeValue", "SmallPhotoPath");
            public static Field SmallPhotoName = new Field("SmallPhotoName", "tbProjectAttributeValue", "SmallPhotoName");
            public static Field OrderID = new Field("OrderID", "tbProjectAttributeValue", "OrderID");
            public static Field Enable = new Field("Enable", "tbProjectAttributeValue", "Enable");
            public static Field InputTime = new Field("InputTime", "tbProjectAttributeValue", "InputTime");
        }
    }
}
