/*
 * Maps a seven-column tbProjectDetailExtend row, keyed by ID and holding a ProjectID, onto an
 * Entity subclass. Setters pass their column to AddModified before assigning. SetValues copies
 * non-null reader columns straight into the backing fields. GetFields and GetValues expose
 * matching arrays, both ordered ID, ProjectID, Title, Content, OrderID, Enable, InputTime. The
 * nested _ class provides the static Field descriptors each override returns.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbProjectDetailExtend : Entity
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
                // AddModified runs on every set, whether or not the value differs, and always
                // before the new value is stored.
                AddModified(_.ID);
                _ID = value;
            }
        }

        private Int32 _ProjectID;

        public Int32 ProjectID
        {
            get
            {
                return _ProjectID;
            }
            set
            {
                AddModified(_.ProjectID);
                _ProjectID = value;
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

        private String _Content = null;

        public String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                AddModified(_.Content);
                _Content = value;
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

        private DateTime _InputTime ;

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
        /// Equality requires the same reference; a tbProjectDetailExtend-compatible object holding
        /// identical values, including the same ID, still returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbProjectDetailExtend).IsAssignableFrom(obj.GetType())) return false;
            return (object)this == obj;
        }

        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID,
                _.ProjectID,
                _.Title,
                _.Content,
                _.OrderID,
                _.Enable,
                _.InputTime
			};
        }


        /// <summary>
        /// Hashing is left to the base class, alongside the reference-based Equals above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public override Field GetIdentityField()
        {
            return _.ID;
        }

        /// <summary>
        /// ID is the single key column and also the identity field, so both overrides point at
        /// _.ID.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] {
				_.ID
			};
        }

        public override string GetTableName()
        {
            // Both placeholders must be filled before the text names a table; string.Format(name,
            // "[", "]") produces "[tbProjectDetailExtend]".
            return "{0}tbProjectDetailExtend{1}";
        }


        /// <summary>
        /// Positions match GetFields one for one, so index 1 (_ProjectID) pairs with _.ProjectID
        /// and index 3 (_Content) with _.Content. A null Title or Content comes back as a null
        /// element.
        /// </summary>
        public override Object[] GetValues()
        {
            return new Object[]{
                _ID,
                _ProjectID,
                _Title,
                _Content,
                _OrderID,
                _Enable,
                _InputTime
			};
        }


        /// <summary>
        /// Reads go straight to the backing fields, bypassing AddModified. A DBNull column keeps
        /// the field's existing value: a new object keeps ProjectID 0, Content null and Enable
        /// false.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
                _ID = _.ID.GetInt32(reader);
            if (!_.ProjectID.IsDBNull(reader))
                _ProjectID = _.ProjectID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader))
                _Title = _.Title.GetString(reader);
            if (!_.Content.IsDBNull(reader))
                _Content = _.Content.GetString(reader);
            if (!_.OrderID.IsDBNull(reader))
                _OrderID = _.OrderID.GetInt32(reader);
            if (!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);
            if (!_.InputTime.IsDBNull(reader))
                _InputTime = _.InputTime.GetDateTime(reader);
        }


        /// <summary>
        /// Shared static descriptors built from the member name, "tbProjectDetailExtend" and the
        /// column text; All passes "*" as the column.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbProjectDetailExtend", "*");
            public static Field ID = new Field("ID", "tbProjectDetailExtend", "ID");
            public static Field ProjectID = new Field("ProjectID", "tbProjectDetailExtend", "ProjectID");
            public static Field Title = new Field("Title", "tbProjectDetailExtend", "Title");
            public static Field Content = new Field("Content", "tbProjectDetailExtend", "Content");
            public static Field OrderID = new Field("OrderID", "tbProjectDetailExtend", "OrderID");
            public static Field Enable = new Field("Enable", "tbProjectDetailExtend", "Enable");
            public static Field InputTime = new Field("InputTime", "tbProjectDetailExtend", "InputTime");
        }
    }
}
