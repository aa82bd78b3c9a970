/*
 * Maps one row of the read-only VW_ProjectAttributeValue view onto a serializable entity with
 * eleven typed properties, including the SmallPhotoPath and SmallPhotoName strings. As with the
 * column entity, the nested _ class supplies one Field per column, and GetFields and GetValues
 * return index-aligned arrays. SetValues copies the non-NULL columns from the current row of an
 * IDataReader.
 */
using System;
using System.Text;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class VW_ProjectAttributeValue : Entity
    {
        /// <summary>
        /// Backing fields; being protected, subclasses can bypass the setters. The defaults (0,
        /// null, false, DateTime.MinValue) survive for any column SetValues finds NULL.
        /// </summary>
        protected int _ID;
        protected string _Title;
        protected int _ParentID;
        protected string _ShortDesc;
        protected string _SmallPhotoPath;
        protected string _SmallPhotoName;
        protected int _OrderID;
        protected bool _Enable;
        protected DateTime _InputTime;
        protected string _ReName;
        protected string _sid;
        /// <summary>
        /// One static descriptor per column, each given the column name, the view name and the
        /// column name again. The same objects are returned by GetFields and used for reading in
        /// SetValues.
        /// </summary>
        public class _
        {
            public static Field ID = new Field("ID", "VW_ProjectAttributeValue", "ID");
            public static Field Title = new Field("Title", "VW_ProjectAttributeValue", "Title");
            public static Field ParentID = new Field("ParentID", "VW_ProjectAttributeValue", "ParentID");
            public static Field ShortDesc = new Field("ShortDesc", "VW_ProjectAttributeValue", "ShortDesc");
            public static Field SmallPhotoPath = new Field("SmallPhotoPath", "VW_ProjectAttributeValue", "SmallPhotoPath");
            public static Field SmallPhotoName = new Field("SmallPhotoName", "VW_ProjectAttributeValue", "SmallPhotoName");
            public static Field OrderID = new Field("OrderID", "VW_ProjectAttributeValue", "OrderID");
            public static Field Enable = new Field("Enable", "VW_ProjectAttributeValue", "Enable");
            public static Field InputTime = new Field("InputTime", "VW_ProjectAttributeValue", "InputTime");
            public static Field ReName = new Field("ReName", "VW_ProjectAttributeValue", "ReName");
            public static Field sid = new Field("sid", "VW_ProjectAttributeValue", "sid");
        }

        public int ID
        {
            get { return _ID; }
            set{ _ID = value;}
        }

        public string Title
        {
            get { return _Title; }
            set{ _Title = value;}
        }

        public int ParentID
        {
            get { return _ParentID; }
            set{ _ParentID = value;}
        }

        public string ShortDesc
        {
            get { return _ShortDesc; }
            set{ _ShortDesc = value;}
        }

        public string SmallPhotoPath
        {
            get { return _SmallPhotoPath; }
            set{ _SmallPhotoPath = value;}
        }

        public string SmallPhotoName
        {
            get { return _SmallPhotoName; }
            set{ _SmallPhotoName = value;}
        }

        public int OrderID
        {
            get { return _OrderID; }
            set{ _OrderID = value;}
        }

        public bool Enable
        {
            get { return _Enable; }
            set{ _Enable = value;}
        }

        public DateTime InputTime
        {
            get { return _InputTime; }
            set{ _InputTime = value;}
        }

        public string ReName
        {
            get { return _ReName; }
            set{ _ReName = value;}
        }
        public string sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        /// <summary>
        /// Carries {0} and {1} format slots around the view name rather than a ready name;
        /// formatting with "[" and "]" would yield [VW_ProjectAttributeValue].
        /// </summary>
        public override string GetTableName()
        {
            return "{0}VW_ProjectAttributeValue{1}";
        }

        /// <summary>
        /// Always true; no instance state affects it.
        /// </summary>
        public override bool GetReadOnly()
        {
            return true;
        }

        /// <summary>
        /// Builds a fresh array of 11 descriptors on every call. Position i must match the value
        /// GetValues puts at i, for example SmallPhotoPath at 4 and sid at 10 in both, so a new
        /// column has to be added to both methods at the same index.
        /// </summary>
        public override Field[] GetFields()
        {
            Field[] temp = new Field[11];
            temp[0] = _.ID;
            temp[1] = _.Title;
            temp[2] = _.ParentID;
            temp[3] = _.ShortDesc;
            temp[4] = _.SmallPhotoPath;
            temp[5] = _.SmallPhotoName;
            temp[6] = _.OrderID;
            temp[7] = _.Enable;
            temp[8] = _.InputTime;
            temp[9] = _.ReName;
            temp[10] = _.sid;
            return temp;
        }

        /// <summary>
        /// Takes a snapshot of the properties in GetFields order. The ints, bools and InputTime are
        /// boxed, and strings that were never set are null.
        /// </summary>
        public override object[] GetValues()
        {
            object[] temp = new object[11];
            temp[0] = this.ID;
            temp[1] = this.Title;
            temp[2] = this.ParentID;
            temp[3] = this.ShortDesc;
            temp[4] = this.SmallPhotoPath;
            temp[5] = this.SmallPhotoName;
            temp[6] = this.OrderID;
            temp[7] = this.Enable;
            temp[8] = this.InputTime;
            temp[9] = this.ReName;
            temp[10] = this.sid;
            return temp;
        }

        /// <summary>
        /// Each column is copied only when it is not NULL, so a NULL SmallPhotoName keeps whatever
        /// the instance held before, and a reused instance may mix values from two rows. The reader
        /// has to be positioned on a row already.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
            {
                this.ID = _.ID.GetInt32(reader);
            }
            if (!_.Title.IsDBNull(reader))
            {
                this.Title = _.Title.GetString(reader);
            }
            if (!_.ParentID.IsDBNull(reader))
            {
                this.ParentID = _.ParentID.GetInt32(reader);
            }
            if (!_.ShortDesc.IsDBNull(reader))
            {
                this.ShortDesc = _.ShortDesc.GetString(reader);
            }
            if (!_.SmallPhotoPath.IsDBNull(reader))
            {
                this.SmallPhotoPath = _.SmallPhotoPath.GetString(reader);
            }
            if (!_.SmallPhotoName.IsDBNull(reader))
            {
                this.SmallPhotoName = _.SmallPhotoName.GetString(reader);
            }
            if (!_.OrderID.IsDBNull(reader))
            {
                this.OrderID = _.OrderID.GetInt32(reader);
            }
            if (!_.Enable.IsDBNull(reader))
            {
                this.Enable = _.Enable.GetBoolean(reader);
            }
            if (!_.InputTime.IsDBNull(reader))
            {
                this.InputTime = _.InputTime.GetDateTime(reader);
            }
            if (!_.ReName.IsDBNull(reader))
            {
                this.ReName = _.ReName.GetString(reader);
            }
            if (!_.sid.IsDBNull(reader))
            {
                this.sid = _.sid.GetString(reader);
            }
        }

        /// <summary>
        /// Uses only the base hash; no column value is used, matching Equals, which compares none.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns false for null or for a type that is neither this one nor derived from it.
        /// Beyond that the answer is just this == obj, with no property compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(typeof(VW_ProjectAttributeValue).IsAssignableFrom(obj.GetType())))
            {
                return false;
            }
            if (this == obj)
            {
                return true;
            }
            return false;
        }


    }
}
