/*
 * Maps a row of the tbFriendFolder table to an Entity object. Its columns are ID, FolderID,
 * UserName, FolderName, FriendNum, OrderID, the two booleans isSystem and Flag, and InputTime.
 * Writes through the properties are reported to the base via AddModified, while the constructor
 * and SetValues write backing fields directly. GetFields and GetValues supply nine columns and
 * nine values in matching order, with ID as the identity and sole primary key. Equals compares by
 * reference.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    [Serializable]
    public class tbFriendFolder : Entity
    {
        #region InnerClass
        /// <summary>
        /// Static Field objects, one per column, named after the property, the table and the
        /// column; All uses "*" and is not part of GetFields.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbFriendFolder", "*");
            public static Field ID = new Field("ID", "tbFriendFolder", "ID");
            public static Field FolderID = new Field("FolderID", "tbFriendFolder", "FolderID");
            public static Field UserName = new Field("UserName", "tbFriendFolder", "UserName");
            public static Field FolderName = new Field("FolderName", "tbFriendFolder", "FolderName");
            public static Field FriendNum = new Field("FriendNum", "tbFriendFolder", "FriendNum");
            public static Field OrderID = new Field("OrderID", "tbFriendFolder", "OrderID");
            public static Field isSystem = new Field("isSystem", "tbFriendFolder", "isSystem");
            public static Field Flag = new Field("Flag", "tbFriendFolder", "Flag");
            public static Field InputTime = new Field("InputTime", "tbFriendFolder", "InputTime");
        }
        #endregion

        /// <summary>
        /// Defaults are stored without AddModified: FolderID, FriendNum and OrderID 0, both strings
        /// "", isSystem and Flag false, and InputTime the local construction time. _ID keeps 0
        /// until assigned. FolderID is a column of its own and does not mirror ID.
        /// </summary>
        public tbFriendFolder()
        {
            _FolderID = 0;
            _UserName = "";
            _FolderName = "";
            _FriendNum = 0;
            _OrderID = 0;
            _isSystem = false;
            _Flag = false;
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
                // The Field is reported before the assignment and regardless of whether the value
                // changed; all nine setters work this way.
                base.AddModified(_.ID);
                _ID = value;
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

        protected string _FolderName;
        public string FolderName
        {
            get
            {
                return _FolderName;
            }
            set
            {
                base.AddModified(_.FolderName);
                _FolderName = value;
            }
        }

        protected int _FriendNum;
        public int FriendNum
        {
            get
            {
                return _FriendNum;
            }
            set
            {
                base.AddModified(_.FriendNum);
                _FriendNum = value;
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

        protected bool _isSystem;
        public bool isSystem
        {
            get
            {
                return _isSystem;
            }
            set
            {
                base.AddModified(_.isSystem);
                _isSystem = value;
            }
        }

        protected bool _Flag;
        public bool Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                base.AddModified(_.Flag);
                _Flag = value;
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
        /// The table name is returned wrapped in {0} and {1} placeholders that are not filled in
        /// this class.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbFriendFolder{1}";
        }

        public override Field GetIdentityField()
        {
            return _.ID;
        }

        /// <summary>
        /// ID alone forms the key, the same Field that GetIdentityField returns.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] { _.ID };
        }

        /// <summary>
        /// Nine entries whose order matches GetValues exactly, so isSystem is index 6 and Flag
        /// index 7 in both; adding or moving a column means changing both arrays the same way.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[]{
                _.ID, 
                _.FolderID, 
                _.UserName, 
                _.FolderName, 
                _.FriendNum, 
                _.OrderID, 
                _.isSystem, 
                _.Flag, 
                _.InputTime
            };
        }

        public override object[] GetValues()
        {
            return new object[]{ 
                _ID, 
                _FolderID, 
                _UserName, 
                _FolderName, 
                _FriendNum, 
                _OrderID, 
                _isSystem, 
                _Flag, 
                _InputTime
            };
        }
        #endregion

        /// <summary>
        /// Only non-NULL columns overwrite the backing fields, so NULL leaves the default or the
        /// previous value. For example, a row with isSystem NULL and Flag true keeps isSystem false
        /// and sets Flag true. No column read here is passed to AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            if (!_.ID.IsDBNull(reader))
            {
                _ID = _.ID.GetInt32(reader);
            }
            if (!_.FolderID.IsDBNull(reader))
            {
                _FolderID = _.FolderID.GetInt32(reader);
            }
            if (!_.UserName.IsDBNull(reader))
            {
                _UserName = _.UserName.GetString(reader);
            }
            if (!_.FolderName.IsDBNull(reader))
            {
                _FolderName = _.FolderName.GetString(reader);
            }
            if (!_.FriendNum.IsDBNull(reader))
            {
                _FriendNum = _.FriendNum.GetInt32(reader);
            }
            if (!_.OrderID.IsDBNull(reader))
            {
                _OrderID = _.OrderID.GetInt32(reader);
            }
            if (!_.isSystem.IsDBNull(reader))
            {
                _isSystem = _.isSystem.GetBoolean(reader);
            }
            if (!_.Flag.IsDBNull(reader))
            {
                _Flag = _.Flag.GetBoolean(reader);
            }
            if (!_.InputTime.IsDBNull(reader))
            {
                _InputTime = _.InputTime.GetDateTime(reader);
            }
        }

        /// <summary>
        /// Kept alongside the Equals override and left to the base implementation.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true only for this very instance; a separate tbFriendFolder with identical
        /// values, or an object of any other type, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!typeof(tbFriendFolder).IsAssignableFrom(obj.GetType()))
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
