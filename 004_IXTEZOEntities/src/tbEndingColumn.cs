/*
 * Maps a row of the tbEndingColumn table to an Entity object with six columns: ID, Title,
 * ShortDesc, OrderID, Enable and InputTime. Property setters report each change through
 * AddModified. GetFields and GetValues expose the columns and values in parallel order for the
 * base class, and SetValues loads non-NULL columns from an IDataReader into the backing fields.
 * Equality is by reference.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbEndingColumn : Entity
    {
        #region InnerClass
        /// <summary>
        /// Shared Field descriptors, one per column plus All, which uses "*" and is not returned by
        /// GetFields.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbEndingColumn", "*");
            public static Field ID = new Field("ID", "tbEndingColumn", "ID");
            public static Field Title = new Field("Title", "tbEndingColumn", "Title");
            public static Field ShortDesc = new Field("ShortDesc", "tbEndingColumn", "ShortDesc");
            public static Field OrderID = new Field("OrderID", "tbEndingColumn", "OrderID");
            public static Field Enable = new Field("Enable", "tbEndingColumn", "Enable");
            public static Field InputTime = new Field("InputTime", "tbEndingColumn", "InputTime");
        }
        #endregion

        /// <summary>
        /// Sets defaults on the backing fields directly, so they are not reported through
        /// AddModified; _ID stays at 0 until set or loaded. Enable starts false and InputTime holds
        /// the local time at which the object was built.
        /// </summary>
        public tbEndingColumn()
        {
            _Title = "";
            _ShortDesc = "";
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
                // The field is reported before the new value is stored, whether or not it differs
                // from the old one.
                base.AddModified(_.ID);
                _ID = value;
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
        /// The {0} and {1} placeholders are left in the returned string for substitution outside
        /// this method.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbEndingColumn{1}";
        }

        /// <summary>
        /// ID is the identity field and also the only entry in GetPrimaryKeyFields.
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
        /// The order here must match GetValues: six entries, with OrderID at index 3 in both
        /// arrays.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID, 
                _.Title, 
                _.ShortDesc, 
                _.OrderID, 
                _.Enable, 
                _.InputTime
            };
        }

        public override object[] GetValues()
        {
            return new object[]{ 
                _ID, 
                _Title, 
                _ShortDesc, 
                _OrderID, 
                _Enable, 
                _InputTime
            };
        }
        #endregion

        /// <summary>
        /// Columns that read as NULL are skipped, so their fields keep whatever they held before
        /// the call. A row with Enable NULL leaves a new instance's Enable false. Assignments go to
        /// backing fields, so no column is passed to AddModified.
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
            if (!_.ShortDesc.IsDBNull(reader))
            {
                _ShortDesc = _.ShortDesc.GetString(reader);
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
        /// Only a reference to this same instance yields true; any other object, including an
        /// equal-valued tbEndingColumn, yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!typeof(tbEndingColumn).IsAssignableFrom(obj.GetType()))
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
