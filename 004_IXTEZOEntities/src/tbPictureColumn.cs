/*
 * Maps one row of the tbPictureColumn table, with seven columns, onto an Entity subclass.
 * Overrides describe the columns, key and table, and move values in and out. Each setter hands its
 * column descriptor to AddModified before storing the value, while SetValues fills the backing
 * fields straight from an IDataReader. GetFields and GetValues return parallel arrays in one
 * shared column order. The nested _ class holds the static Field descriptors that every other
 * member refers to.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbPictureColumn : Entity
    {
        private Int32 _ID ;

        public Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // AddModified is called on every assignment, even when the new value equals the
                // current one, because no comparison is made; the other six setters follow the
                // same pattern.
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

        private Int32 _ParentID ;

        public Int32 ParentID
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

        private String _Path = null;

        public String Path
        {
            get
            {
                return _Path;
            }
            set
            {
                AddModified(_.Path);
                _Path = value;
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

        private Boolean _Enable ;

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

        private Int32 _OrderID ;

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


        /// <summary>
        /// Equality is reference identity. The type check lets subclasses through, but only the
        /// very same instance returns true, so two objects loaded from one row with the same ID
        /// compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbPictureColumn).IsAssignableFrom(obj.GetType())) return false;
            return (object)this == obj;
        }

        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID,
                _.Title,
                _.ParentID,
                _.Path,
                _.InputTime,
                _.Enable,
                _.OrderID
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

        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] {
				_.ID
			};
        }

        public override string GetTableName()
        {
            // The name is wrapped in {0} and {1} placeholders, so it must be formatted with two
            // arguments before use; for example, string.Format(name, "[", "]") gives
            // "[tbPictureColumn]".
            return "{0}tbPictureColumn{1}";
        }


        /// <summary>
        /// Values follow the same order as GetFields, so position 3 here (_Path) pairs with _.Path
        /// there. A null _Title comes back as a null element, and the value-type fields are boxed.
        /// </summary>
        public override Object[] GetValues()
        {
            return new Object[]{
                _ID,
                _Title,
                _ParentID,
                _Path,
                _InputTime,
                _Enable,
                _OrderID
			};
        }


        /// <summary>
        /// Assigns the backing fields directly, so loading a row never calls AddModified. A DBNull
        /// column leaves its field as it was: Path stays null and OrderID stays 0 on a fresh
        /// object.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
                _ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader))
                _Title = _.Title.GetString(reader);
            if (!_.ParentID.IsDBNull(reader))
                _ParentID = _.ParentID.GetInt32(reader);
            if (!_.Path.IsDBNull(reader))
                _Path = _.Path.GetString(reader);
            if (!_.InputTime.IsDBNull(reader))
                _InputTime = _.InputTime.GetDateTime(reader);
            if (!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);
            if (!_.OrderID.IsDBNull(reader))
                _OrderID = _.OrderID.GetInt32(reader);
        }


        /// <summary>
        /// Each descriptor is built from the member name, the text "tbPictureColumn" and the column
        /// text; All differs by passing "*" as its third argument.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbPictureColumn", "*");
            public static Field ID = new Field("ID", "tbPictureColumn", "ID");
            public static Field Title = new Field("Title", "tbPictureColumn", "Title");
            public static Field ParentID = new Field("ParentID", "tbPictureColumn", "ParentID");
            public static Field Path = new Field("Path", "tbPictureColumn", "Path");
            public static Field InputTime = new Field("InputTime", "tbPictureColumn", "InputTime");
            public static Field Enable = new Field("Enable", "tbPictureColumn", "Enable");
            public static Field OrderID = new Field("OrderID", "tbPictureColumn", "OrderID");
        }
    }
}
