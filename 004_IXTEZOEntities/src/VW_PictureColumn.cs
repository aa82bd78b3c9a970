/*
 * Maps rows of VW_PictureColumn onto a serializable, read-only entity with the same ten columns as
 * the files view. Each column has a static Field in the nested class _. Setters pass that Field to
 * AddModified and then store the value in a private field. SetValues loads a row by writing those
 * private fields directly, skipping AddModified. GetFields and GetValues expose columns and values
 * as parallel arrays, and Equals holds only for the identical instance.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities {
    [Serializable]
    public class VW_PictureColumn : Entity {
        #region Query Fields



        /// <summary>
        /// These static Field objects pair each column name with VW_PictureColumn. The setters,
        /// GetFields and SetValues all use the same objects, so renaming a column means changing
        /// the entry here.
        /// </summary>
        public class _ {
            public static Field ID = new Field("ID", "VW_PictureColumn", "ID");
            public static Field Title = new Field("Title", "VW_PictureColumn", "Title");
            public static Field ParentID = new Field("ParentID", "VW_PictureColumn", "ParentID");
            public static Field Path = new Field("Path", "VW_PictureColumn", "Path");
            public static Field Directory = new Field("Directory", "VW_PictureColumn", "Directory");
            public static Field InputTime = new Field("InputTime", "VW_PictureColumn", "InputTime");
            public static Field Enable = new Field("Enable", "VW_PictureColumn", "Enable");
            public static Field OrderID = new Field("OrderID", "VW_PictureColumn", "OrderID");
            public static Field sid = new Field("sid", "VW_PictureColumn", "sid");
            public static Field ReName = new Field("ReName", "VW_PictureColumn", "ReName");


        }
        #endregion

        #region Model



        /// <summary>
        /// Fields that SetValues skips because of a null column keep their defaults on a new
        /// instance: 0 for the ints, null for the strings, false for _Enable and DateTime.MinValue
        /// for _InputTime.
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
            // The Field is reported to AddModified first and the value is stored afterwards. This
            // happens on every assignment, including one that writes back the current value.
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
        /// The returned text wraps the name in {0} and {1} placeholders and is only a usable name
        /// after formatting.
        /// </summary>
        public override string GetTableName() { return "{0}VW_PictureColumn{1}"; }

        /// <summary>
        /// The base class is told this entity is read-only, and no identity or primary key fields
        /// are overridden here.
        /// </summary>
        public override bool GetReadOnly() { return true; }
        /// <summary>
        /// The index of each Field must match the index of its value in GetValues; for example,
        /// index 6 is Enable in both arrays.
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
        /// The array is built in the same order as GetFields, boxing the value-type fields.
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
        /// A column is read only when IsDBNull is false. On a reused instance, a NULL Directory in
        /// the new row therefore leaves the previous row's Directory in place.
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
        /// Only reference identity makes this return true. A null or non-VW_PictureColumn argument
        /// returns false at once, and a different instance with the same ID still returns false.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null)
                return false;

            if (!typeof(VW_PictureColumn).IsAssignableFrom(obj.GetType()))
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
