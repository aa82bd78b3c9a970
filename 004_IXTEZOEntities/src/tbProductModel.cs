/*
 * Maps a four-column tbProductModel row (ID, Title, ShortDesc, Enable) onto an Entity subclass,
 * using the same pattern as the other entity classes here. Setters report each change through
 * AddModified, SetValues loads from an IDataReader, and GetFields and GetValues give parallel
 * arrays in one column order.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbProductModel : Entity
    {
        private Int32 _ID;

        /// <summary>
        /// 编号
        /// </summary>		
        public Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The field is reported before the value is stored, and this happens for every
                // set, including one that repeats the current value.
                AddModified(_.ID);
                _ID = value;
            }
        }

        private String _Title = null;

        /// <summary>
        /// 名称
        /// </summary>		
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

        private String _ShortDesc = null;

        /// <summary>
        /// 描述
        /// </summary>		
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

        private Boolean _Enable;

        /// <summary>
        /// 是否锁定
        /// </summary>		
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


        /// <summary>
        /// Only the same instance compares equal; ID is never consulted, so a separately loaded
        /// copy of the same row is not equal to this one.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbProductModel).IsAssignableFrom(obj.GetType())) return false;
            return (object)this == obj;
        }

        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID,
                _.Title,
                _.ShortDesc,
                _.Enable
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
        /// ID serves as both the identity field and the sole primary-key column, so this array
        /// always holds exactly one element.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] {
				_.ID
			};
        }

        public override string GetTableName()
        {
            // The two placeholders around the name require formatting with two arguments;
            // string.Format(name, "", "") yields plain "tbProductModel".
            return "{0}tbProductModel{1}";
        }


        /// <summary>
        /// Index order mirrors GetFields: 0 is _ID, 1 is _Title, 2 is _ShortDesc and 3 is _Enable.
        /// A null string field appears as a null element.
        /// </summary>
        public override Object[] GetValues()
        {
            return new Object[]{
                _ID,
                _Title,
                _ShortDesc,
                _Enable
			};
        }


        /// <summary>
        /// Fields are written without going through the setters, so loading adds nothing via
        /// AddModified. A DBNull ShortDesc leaves _ShortDesc at its prior value, null on a new
        /// object.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
                _ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader))
                _Title = _.Title.GetString(reader);
            if (!_.ShortDesc.IsDBNull(reader))
                _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);
        }


        /// <summary>
        /// Static descriptors shared by all instances; the second argument of each always matches
        /// the table text in GetTableName.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbProductModel", "*");
            public static Field ID = new Field("ID", "tbProductModel", "ID");
            public static Field Title = new Field("Title", "tbProductModel", "Title");
            public static Field ShortDesc = new Field("ShortDesc", "tbProductModel", "ShortDesc");
            public static Field Enable = new Field("Enable", "tbProductModel", "Enable");
        }
    }
}
