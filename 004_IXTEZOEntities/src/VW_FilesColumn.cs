/*
 * Maps rows of VW_FilesColumn onto a serializable entity with ten columns, and the entity reports
 * itself as read-only. The nested class _ holds one static Field for each column. Property setters
 * report that Field to the base class's AddModified before they store a value. SetValues copies
 * non-null columns from an IDataReader straight into the private fields, so loading a row never
 * goes through AddModified. GetFields and GetValues return the columns and their current values as
 * two arrays in the same order, and Equals treats only the same instance as equal.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities {
    [Serializable]
    public class VW_FilesColumn : Entity {
        #region Query Fields



        /// <summary>
        /// Holds one static Field for each column, each built with the column name and
        /// VW_FilesColumn. The same objects are passed to AddModified, listed by GetFields and used
        /// by SetValues to read values from the reader.
        /// </summary>
        public class _ {
            public static Field ID = new Field("ID", "VW_FilesColumn", "ID");
            public static Field Title = new Field("Title", "VW_FilesColumn", "Title");
            public static Field ParentID = new Field("ParentID", "VW_FilesColumn", "ParentID");
            public static Field Path = new Field("Path", "VW_FilesColumn", "Path");
            public static Field Directory = new Field("Directory", "VW_FilesColumn", "Directory");
            public static Field InputTime = new Field("InputTime", "VW_FilesColumn", "InputTime");
            public static Field Enable = new Field("Enable", "VW_FilesColumn", "Enable");
            public static Field OrderID = new Field("OrderID", "VW_FilesColumn", "OrderID");
            public static Field sid = new Field("sid", "VW_FilesColumn", "sid");
            public static Field ReName = new Field("ReName", "VW_FilesColumn", "ReName");


        }
        #endregion

        #region Model



        /// <summary>
        /// The backing fields start at their type defaults (0, null, false, DateTime.MinValue) and
        /// keep those values for any column that SetValues finds null.
        /// </summary>
        private int _ID;
        private string _Title;
        private int _ParentID;
        private string _Path;
        private string _Directory;
        private DateTime _InputTime;
        private bool _Enable;
        private int _OrderID;
        private string _sid;
        private string _ReName;



        #endregion
        #region Properties



        /// <summary>
        /// ID [int]
        /// </summary>
        public int ID {
            get {
                return this._ID;

            }
            // AddModified is called before the assignment and runs even when the new value equals
            // the old one, so setting ID to 5 twice calls it twice with _.ID.
            set {
                base.AddModified(_.ID);
                this._ID = value;
            }
        }



        /// <summary>
        /// Title [string]
        /// </summary>
        public string Title {
            get {
                return this._Title;

            }
            set {
                base.AddModified(_.Title);
                this._Title = value;
            }
        }



        /// <summary>
        /// ParentID [int]
        /// </summary>
        public int ParentID {
            get {
                return this._ParentID;

            }
            set {
                base.AddModified(_.ParentID);
                this._ParentID = value;
            }
        }



        /// <summary>
        /// Path [string]
        /// </summary>
        public string Path {
            get {
                return this._Path;

            }
            set {
                base.AddModified(_.Path);
                this._Path = value;
            }
        }



        /// <summary>
        /// Directory [string]
        /// </summary>
        public string Directory {
            get {
                return this._Directory;

            }
            set {
                base.AddModified(_.Directory);
                this._Directory = value;
            }
        }



        /// <summary>
        /// InputTime [datetime]
        /// </summary>
        public DateTime InputTime {
            get {
                return this._InputTime;

            }
            set {
                base.AddModified(_.InputTime);
                this._InputTime = value;
            }
        }



        /// <summary>
        /// Enable [bool]
        /// </summary>
        public bool Enable {
            get {
                return this._Enable;

            }
            set {
                base.AddModified(_.Enable);
                this._Enable = value;
            }
        }



        /// <summary>
        /// OrderID [int]
        /// </summary>
        public int OrderID {
            get {
                return this._OrderID;

            }
            set {
                base.AddModified(_.OrderID);
                this._OrderID = value;
            }
        }



        /// <summary>
        /// sid [string]
        /// </summary>
        public string sid {
            get {
                return this._sid;

            }
            set {
                base.AddModified(_.sid);
                this._sid = value;
            }
        }



        /// <summary>
        /// ReName [string]
        /// </summary>
        public string ReName {
            get {
                return this._ReName;

            }
            set {
                base.AddModified(_.ReName);
                this._ReName = value;
            }
        }
        #endregion


        #region Method

        /// <summary>
        /// The name sits between {0} and {1} format placeholders, so the returned text is a pattern
        /// that has to be formatted before it can be used as a name.
        /// </summary>
        public override string GetTableName() { return "{0}VW_FilesColumn{1}"; }

        /// <summary>
        /// Returning true marks this entity as read-only to the base class, and this class declares
        /// no identity field and no primary key fields.
        /// </summary>
        public override bool GetReadOnly() { return true; }
        /// <summary>
        /// This order is the order GetValues uses: position 3 is Path in both arrays, so a new
        /// column must go in at the same index in each.
        /// </summary>
        public override Field[] GetFields() {
            return new Field[] {
                _.ID,
                _.Title,
                _.ParentID,
                _.Path,
                _.Directory,
                _.InputTime,
                _.Enable,
                _.OrderID,
                _.sid,
                _.ReName
                };
        }
        /// <summary>
        /// Int, bool and DateTime fields are boxed into the array, and the values are taken as
        /// stored, including defaults left behind by null columns.
        /// </summary>
        public override object[] GetValues() {
            return new object[] {
                this._ID,
                this._Title,
                this._ParentID,
                this._Path,
                this._Directory,
                this._InputTime,
                this._Enable,
                this._OrderID,
                this._sid,
                this._ReName
            };
        }
        /// <summary>
        /// Each column is checked with IsDBNull before its typed getter is called. A NULL Title
        /// leaves _Title as it was, which is null on a fresh instance but the previous row's value
        /// on a reused one.
        /// </summary>
        public override void SetValues(IDataReader reader) {
            if (!_.ID.IsDBNull(reader))
                this._ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader))
                this._Title = _.Title.GetString(reader);
            if (!_.ParentID.IsDBNull(reader))
                this._ParentID = _.ParentID.GetInt32(reader);
            if (!_.Path.IsDBNull(reader))
                this._Path = _.Path.GetString(reader);
            if (!_.Directory.IsDBNull(reader))
                this._Directory = _.Directory.GetString(reader);
            if (!_.InputTime.IsDBNull(reader))
                this._InputTime = _.InputTime.GetDateTime(reader);
            if (!_.Enable.IsDBNull(reader))
                this._Enable = _.Enable.GetBoolean(reader);
            if (!_.OrderID.IsDBNull(reader))
                this._OrderID = _.OrderID.GetInt32(reader);
            if (!_.sid.IsDBNull(reader))
                this._sid = _.sid.GetString(reader);
            if (!_.ReName.IsDBNull(reader))
                this._ReName = _.ReName.GetString(reader);
        }



        /// <summary>
        /// Returns true only when obj is this very instance. The null and type checks return false
        /// early, and two separate instances with identical column values compare unequal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null)
                return false;

            if (!typeof(VW_FilesColumn).IsAssignableFrom(obj.GetType()))
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;
            return false;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion

    }
}
