/*
 * Maps one row of the tbEmailTrafficColumn table to an object for the BlueCrystal.Data Entity base
 * class. The nested _ class holds one shared Field per column. Each property setter passes its
 * Field to AddModified before storing the value. GetFields and GetValues hand out the columns and
 * the current values in matching order, ID serves as both identity and sole primary key, and
 * SetValues fills the backing fields straight from an IDataReader. Equals holds only for the same
 * instance.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbEmailTrafficColumn : Entity
    {
        #region InnerClass
        /// <summary>
        /// Each static Field is built from the property name, the table name and the column name,
        /// which are identical here; the setters, GetFields, GetIdentityField and SetValues all
        /// reuse these shared instances.
        /// </summary>
        public class _
        {
            /// <summary>
            /// All carries "*" where the other fields carry a column name, and it is left out of
            /// GetFields, so no value in GetValues pairs with it.
            /// </summary>
            public static Field All = new Field("All", "tbEmailTrafficColumn", "*");
            public static Field ID = new Field("ID", "tbEmailTrafficColumn", "ID");
            public static Field ParentID = new Field("ParentID", "tbEmailTrafficColumn", "ParentID");
            public static Field Title = new Field("Title", "tbEmailTrafficColumn", "Title");
            public static Field ShortDesc = new Field("ShortDesc", "tbEmailTrafficColumn", "ShortDesc");
            public static Field Traffic = new Field("Traffic", "tbEmailTrafficColumn", "Traffic");
            public static Field OrderID = new Field("OrderID", "tbEmailTrafficColumn", "OrderID");
            public static Field Enable = new Field("Enable", "tbEmailTrafficColumn", "Enable");
            public static Field InputTime = new Field("InputTime", "tbEmailTrafficColumn", "InputTime");
        }
        #endregion

        /// <summary>
        /// Defaults are written to the backing fields, not through the properties, so none of them
        /// reaches AddModified; _ID keeps the language default 0. A new instance reads ParentID 0,
        /// Title "", Traffic 0, Enable false and InputTime as local time at construction.
        /// </summary>
        public tbEmailTrafficColumn()
        {
            _ParentID = 0;
            _Title = "";
            _ShortDesc = "";
            _Traffic = 0;
            _OrderID = 0;
            _Enable = false;
            _InputTime = DateTime.Now;
        }

        #region Persistent Property

        protected int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // AddModified runs before the assignment and without comparing old and new values,
                // so writing the current value again still reports the field; every setter below
                // follows this order.
                base.AddModified(_.ID);
                _ID = value;
            }
        }

        protected int _ParentID;
        public int ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                base.AddModified(_.ParentID);
                _ParentID = value;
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
                base.AddModified(_.Title);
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
                base.AddModified(_.ShortDesc);
                _ShortDesc = value;
            }
        }

        protected int _Traffic;
        public int Traffic
        {
            get
            {
                return _Traffic;
            }
            set
            {
                base.AddModified(_.Traffic);
                _Traffic = value;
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
                base.AddModified(_.OrderID);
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
                base.AddModified(_.Enable);
                _Enable = value;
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
                base.AddModified(_.InputTime);
                _InputTime = value;
            }
        }
        #endregion

        #region Public Derived Method

        /// <summary>
        /// The text keeps the {0} and {1} format placeholders around the table name; nothing here
        /// fills them, so it is not a bare table name as returned.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbEmailTrafficColumn{1}";
        }

        public override Field GetIdentityField()
        {
            return _.ID;
        }

        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] { _.ID };
        }

        /// <summary>
        /// The eight fields line up index by index with the eight values from GetValues (index 2 is
        /// Title in both), so a new column must go in at the same position in both arrays.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID, 
                _.ParentID, 
                _.Title, 
                _.ShortDesc, 
                _.Traffic, 
                _.OrderID, 
                _.Enable, 
                _.InputTime
            };
        }

        public override object[] GetValues()
        {
            return new object[]{ 
                _ID, 
                _ParentID, 
                _Title, 
                _ShortDesc, 
                _Traffic, 
                _OrderID, 
                _Enable, 
                _InputTime
            };
        }
        #endregion

        /// <summary>
        /// A backing field is assigned only when its column is not NULL, otherwise it keeps the
        /// constructor default or its earlier value. For example, a row with Title NULL and Traffic
        /// 5 leaves Title "" and sets Traffic to 5. Loaded values skip the setters, so AddModified
        /// is not called here.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
            {
                _ID = _.ID.GetInt32(reader);
            }
            if (!_.ParentID.IsDBNull(reader))
            {
                _ParentID = _.ParentID.GetInt32(reader);
            }
            if (!_.Title.IsDBNull(reader))
            {
                _Title = _.Title.GetString(reader);
            }
            if (!_.ShortDesc.IsDBNull(reader))
            {
                _ShortDesc = _.ShortDesc.GetString(reader);
            }
            if (!_.Traffic.IsDBNull(reader))
            {
                _Traffic = _.Traffic.GetInt32(reader);
            }
            if (!_.OrderID.IsDBNull(reader))
            {
                _OrderID = _.OrderID.GetInt32(reader);
            }
            if (!_.Enable.IsDBNull(reader))
            {
                _Enable = _.Enable.GetBoolean(reader);
            }
            if (!_.InputTime.IsDBNull(reader))
            {
                _InputTime = _.InputTime.GetDateTime(reader);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The null and type checks can only return false; true comes solely from the reference
        /// check, so two instances loaded from the same row compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!typeof(tbEmailTrafficColumn).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            if ((object)this == obj)
            {
                return true;
            }
            return false;
        }
    }
}
