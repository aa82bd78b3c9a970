/*
 * Maps one row of the read-only VW_ProjectAttributeColumn view onto a serializable entity with
 * fifteen typed properties. The nested _ class holds one static Field descriptor per column.
 * GetFields hands those descriptors out in a fixed order, and GetValues returns the property
 * values in that same order, so the two arrays pair up by index. SetValues fills the properties
 * from the current row of an IDataReader and skips NULL columns. GetTableName, GetReadOnly and the
 * Equals and GetHashCode overrides supply the rest of what the Entity base asks for.
 */
using System;
using System.Text;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class VW_ProjectAttributeColumn : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; being protected, subclasses can reach them
        /// directly and bypass the setters. A fresh instance starts at 0, null, false or
        /// DateTime.MinValue, and SetValues leaves these defaults in place for any column that is
        /// NULL.
        /// </summary>
        protected int _ID;
        protected string _Title;
        protected int _ParentID;
        protected string _ShortDesc;
        protected string _ControlType;
        protected string _ValueList;
        protected int _OrderID;
        protected bool _Enable;
        protected DateTime _InputTime;
        protected bool _isTop;
        protected bool _isCommend;
        protected int _ShowMode;
        protected bool _ShowHelp;
        protected string _ReName;
        protected string _sid;
        /// <summary>
        /// Static column descriptors, one per property, each built from the column name, the view
        /// name and the column name again. SetValues reads through these objects and GetFields
        /// returns them, so renaming a column means changing it here.
        /// </summary>
        public class _
        {
            public static Field ID = new Field("ID", "VW_ProjectAttributeColumn", "ID");
            public static Field Title = new Field("Title", "VW_ProjectAttributeColumn", "Title");
            public static Field ParentID = new Field("ParentID", "VW_ProjectAttributeColumn", "ParentID");
            public static Field ShortDesc = new Field("ShortDesc", "VW_ProjectAttributeColumn", "ShortDesc");
            public static Field ControlType = new Field("ControlType", "VW_ProjectAttributeColumn", "ControlType");
            public static Field ValueList = new Field("ValueList", "VW_ProjectAttributeColumn", "ValueList");
            public static Field OrderID = new Field("OrderID", "VW_ProjectAttributeColumn", "OrderID");
            public static Field Enable = new Field("Enable", "VW_ProjectAttributeColumn", "Enable");
            public static Field InputTime = new Field("InputTime", "VW_ProjectAttributeColumn", "InputTime");
            public static Field isTop = new Field("isTop", "VW_ProjectAttributeColumn", "isTop");
            public static Field isCommend = new Field("isCommend", "VW_ProjectAttributeColumn", "isCommend");
            public static Field ShowMode = new Field("ShowMode", "VW_ProjectAttributeColumn", "ShowMode");
            public static Field ShowHelp = new Field("ShowHelp", "VW_ProjectAttributeColumn", "ShowHelp");
            public static Field ReName = new Field("ReName", "VW_ProjectAttributeColumn", "ReName");
            public static Field sid = new Field("sid", "VW_ProjectAttributeColumn", "sid");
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

        public string ControlType
        {
            get { return _ControlType; }
            set{ _ControlType = value;}
        }

        public string ValueList
        {
            get { return _ValueList; }
            set{ _ValueList = value;}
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

        public bool isTop
        {
            get { return _isTop; }
            set{ _isTop = value;}
        }

        public bool isCommend
        {
            get { return _isCommend; }
            set{ _isCommend = value;}
        }

        public int ShowMode
        {
            get { return _ShowMode; }
            set{ _ShowMode = value;}
        }

        public bool ShowHelp
        {
            get { return _ShowHelp; }
            set{ _ShowHelp = value;}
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
        /// The result is not a finished name: {0} and {1} are composite-format slots around the
        /// view name, so string.Format with "[" and "]" would give [VW_ProjectAttributeColumn].
        /// </summary>
        public override string GetTableName()
        {
            return "{0}VW_ProjectAttributeColumn{1}";
        }

        /// <summary>
        /// Always true, whatever values the instance holds; the flag belongs to the type, not to a
        /// particular row.
        /// </summary>
        public override bool GetReadOnly()
        {
            return true;
        }

        /// <summary>
        /// Builds a new array on every call with the descriptors in a fixed order. Index i must
        /// name the column whose value GetValues puts at index i, so adding a column means growing
        /// both arrays from 15 and keeping the positions aligned; for example, sid sits at 14 in
        /// both.
        /// </summary>
        public override Field[] GetFields()
        {
            Field[] temp = new Field[15];
            temp[0] = _.ID;
            temp[1] = _.Title;
            temp[2] = _.ParentID;
            temp[3] = _.ShortDesc;
            temp[4] = _.ControlType;
            temp[5] = _.ValueList;
            temp[6] = _.OrderID;
            temp[7] = _.Enable;
            temp[8] = _.InputTime;
            temp[9] = _.isTop;
            temp[10] = _.isCommend;
            temp[11] = _.ShowMode;
            temp[12] = _.ShowHelp;
            temp[13] = _.ReName;
            temp[14] = _.sid;
            return temp;
        }

        /// <summary>
        /// Copies the current property values into a new array in the same order as GetFields.
        /// Value types such as ID, Enable and InputTime are boxed, and strings that were never set
        /// come out as null.
        /// </summary>
        public override object[] GetValues()
        {
            object[] temp = new object[15];
            temp[0] = this.ID;
            temp[1] = this.Title;
            temp[2] = this.ParentID;
            temp[3] = this.ShortDesc;
            temp[4] = this.ControlType;
            temp[5] = this.ValueList;
            temp[6] = this.OrderID;
            temp[7] = this.Enable;
            temp[8] = this.InputTime;
            temp[9] = this.isTop;
            temp[10] = this.isCommend;
            temp[11] = this.ShowMode;
            temp[12] = this.ShowHelp;
            temp[13] = this.ReName;
            temp[14] = this.sid;
            return temp;
        }

        /// <summary>
        /// Reads the reader's current row column by column, so the reader must already be
        /// positioned on a row. A NULL column leaves its property untouched, which means reusing an
        /// instance for a second row can carry over values from the first; for example, a ReName
        /// read earlier stays if the new row has NULL there.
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
            if (!_.ControlType.IsDBNull(reader))
            {
                this.ControlType = _.ControlType.GetString(reader);
            }
            if (!_.ValueList.IsDBNull(reader))
            {
                this.ValueList = _.ValueList.GetString(reader);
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
            if (!_.isTop.IsDBNull(reader))
            {
                this.isTop = _.isTop.GetBoolean(reader);
            }
            if (!_.isCommend.IsDBNull(reader))
            {
                this.isCommend = _.isCommend.GetBoolean(reader);
            }
            if (!_.ShowMode.IsDBNull(reader))
            {
                this.ShowMode = _.ShowMode.GetInt32(reader);
            }
            if (!_.ShowHelp.IsDBNull(reader))
            {
                this.ShowHelp = _.ShowHelp.GetBoolean(reader);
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
        /// Delegates to the base hash, and no column value feeds it, in step with Equals, which
        /// compares no column value either.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns false for null or for an object that is neither this type nor derived from it.
        /// Otherwise the result rests only on this == obj, and no property is compared, so
        /// identical column values alone do not make two instances equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(typeof(VW_ProjectAttributeColumn).IsAssignableFrom(obj.GetType())))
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
