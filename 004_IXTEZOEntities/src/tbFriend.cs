/*
 * Maps a row of the tbFriend table, which holds UserName, Friend, AddTime, UserID and FolderID
 * under an ID key, to an Entity object. Each setter hands its Field to AddModified before writing
 * the value. GetFields and GetValues return columns and current values in the same order, and
 * SetValues copies non-NULL reader columns into the backing fields. Two instances are equal only
 * if they are the same object.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbFriend : Entity
    {
        #region InnerClass
        /// <summary>
        /// Per-column Field descriptors shared by all instances; All holds "*" and is absent from
        /// GetFields.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbFriend", "*");
            public static Field ID = new Field("ID", "tbFriend", "ID");
            public static Field UserName = new Field("UserName", "tbFriend", "UserName");
            public static Field Friend = new Field("Friend", "tbFriend", "Friend");
            public static Field AddTime = new Field("AddTime", "tbFriend", "AddTime");
            public static Field UserID = new Field("UserID", "tbFriend", "UserID");
            public static Field FolderID = new Field("FolderID", "tbFriend", "FolderID");
        }
        #endregion

        /// <summary>
        /// Both strings start as "" rather than null, and both ints start at 0; _ID gets no
        /// assignment and is 0 by default. AddTime is the local time when the object is created.
        /// None of these writes calls AddModified.
        /// </summary>
        public tbFriend()
        {
            _UserName = "";
            _Friend = "";
            _AddTime = DateTime.Now;
            _UserID = 0;
            _FolderID = 0;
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
                // Reporting comes first and happens on every write, including writes of an
                // unchanged value.
                base.AddModified(_.ID);
                _ID = value;
            }
        }

        protected string _UserName;
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                base.AddModified(_.UserName);
                _UserName = value;
            }
        }

        protected string _Friend;
        public string Friend
        {
            get
            {
                return _Friend;
            }
            set
            {
                base.AddModified(_.Friend);
                _Friend = value;
            }
        }

        protected DateTime _AddTime;
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                base.AddModified(_.AddTime);
                _AddTime = value;
            }
        }

        protected int _UserID;
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                base.AddModified(_.UserID);
                _UserID = value;
            }
        }

        protected int _FolderID;
        public int FolderID
        {
            get
            {
                return _FolderID;
            }
            set
            {
                base.AddModified(_.FolderID);
                _FolderID = value;
            }
        }
        #endregion

        #region Public Derived Method

        /// <summary>
        /// The returned format string still contains {0} and {1}, which this class never replaces.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbFriend{1}";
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
        /// Six fields in the same order as the six values from GetValues; AddTime sits at index 3
        /// in both, and any change must keep the two arrays aligned.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID, 
                _.UserName, 
                _.Friend, 
                _.AddTime, 
                _.UserID, 
                _.FolderID
            };
        }

        public override object[] GetValues()
        {
            return new object[]{ 
                _ID, 
                _UserName, 
                _Friend, 
                _AddTime, 
                _UserID, 
                _FolderID
            };
        }
        #endregion

        /// <summary>
        /// Each column is copied only when not NULL. For example, a row with Friend NULL and UserID
        /// 7 leaves a new instance's Friend "" and sets UserID to 7. Fields are written directly,
        /// so loading does not call AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
            {
                _ID = _.ID.GetInt32(reader);
            }
            if (!_.UserName.IsDBNull(reader))
            {
                _UserName = _.UserName.GetString(reader);
            }
            if (!_.Friend.IsDBNull(reader))
            {
                _Friend = _.Friend.GetString(reader);
            }
            if (!_.AddTime.IsDBNull(reader))
            {
                _AddTime = _.AddTime.GetDateTime(reader);
            }
            if (!_.UserID.IsDBNull(reader))
            {
                _UserID = _.UserID.GetInt32(reader);
            }
            if (!_.FolderID.IsDBNull(reader))
            {
                _FolderID = _.FolderID.GetInt32(reader);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The type check admits tbFriend and its subclasses, but the result is true only when obj
        /// is this exact instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!typeof(tbFriend).IsAssignableFrom(obj.GetType()))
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
