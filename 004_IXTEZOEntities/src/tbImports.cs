/*
 * Maps one row of the tbImports table to an object for the BlueCrystal.Data entity layer. Each
 * property setter passes its column's descriptor to AddModified before storing the value, so the
 * base Entity can tell which columns were changed. The nested class _ holds one static Field
 * descriptor per column. GetFields and GetValues list the columns in the same order, so names and
 * values line up by position, and SetValues reads them back from a data reader. ID serves as both
 * the identity column and the sole primary-key column.
 */
using System;

namespace IXTEZO.Entities 
{
    [Serializable]
    public class tbImports : BlueCrystal.Data.Entity
    {
        /// <summary>
        /// Backing fields hold the row's values. A column that was never loaded or set keeps its
        /// type default, such as 0, null, false or DateTime.MinValue.
        /// </summary>
        int _ID;
        string _Title;
        string _SrcFilename;
        int _ContentSize;
        int _Revision;
        DateTime _InputTime;
        bool _Enable;
        int _OrderID;
        string _Description;
        string _FileName;
        DateTime _UpdateTime;
        string _TbName;
        string _Josn;

        public int ID
        {
            get{ return _ID; }
            set{ 
                 // AddModified runs on every assignment, even when the new value equals the old
                 // one, so writing the same ID again still marks the column as changed; every
                 // setter below follows this pattern.
                 AddModified(_.ID);
                _ID = value; 
               }
        }
        public string Title
        {
            get{ return _Title; }
            set{ 
                 AddModified(_.Title);
                _Title = value; 
               }
        }
        public string SrcFilename
        {
            get{ return _SrcFilename; }
            set{ 
                 AddModified(_.SrcFilename);
                _SrcFilename = value; 
               }
        }
        public int ContentSize
        {
            get{ return _ContentSize; }
            set{ 
                 AddModified(_.ContentSize);
                _ContentSize = value; 
               }
        }
        public int Revision
        {
            get{ return _Revision; }
            set{ 
                 AddModified(_.Revision);
                _Revision = value; 
               }
        }
        public DateTime InputTime
        {
            get{ return _InputTime; }
            set{ 
                 AddModified(_.InputTime);
                _InputTime = value; 
               }
        }
        public bool Enable
        {
            get{ return _Enable; }
            set{ 
                 AddModified(_.Enable);
                _Enable = value; 
               }
        }
        public int OrderID
        {
            get{ return _OrderID; }
            set{ 
                 AddModified(_.OrderID);
                _OrderID = value; 
               }
        }
        public string Description
        {
            get{ return _Description; }
            set{ 
                 AddModified(_.Description);
                _Description = value; 
               }
        }
        public string FileName
        {
            get{ return _FileName; }
            set{ 
                 AddModified(_.FileName);
                _FileName = value; 
               }
        }
        public DateTime UpdateTime
        {
            get{ return _UpdateTime; }
            set{ 
                 AddModified(_.UpdateTime);
                _UpdateTime = value; 
               }
        }
        public string TbName
        {
            get{ return _TbName; }
            set{ 
                 AddModified(_.TbName);
                _TbName = value; 
               }
        }
        public string Josn
        {
            get{ return _Josn; }
            set{ 
                 AddModified(_.Josn);
                _Josn = value; 
               }
        }

        /// <summary>
        /// Returns false for null and for any object whose type is neither tbImports nor derived
        /// from it; otherwise the cast cannot fail and the == operator decides the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbImports).IsAssignableFrom(obj.GetType())) return false;
            return this == (tbImports)obj;
        }
        /// <summary>
        /// The order here must match GetValues: index 0 is ID and index 12 is Josn, so a new column
        /// needs an entry at the same index in both arrays.
        /// </summary>
        public override BlueCrystal.Data.Field[] GetFields()
        {
            return new BlueCrystal.Data.Field[]{
        _.ID,
        _.Title,
        _.SrcFilename,
        _.ContentSize,
        _.Revision,
        _.InputTime,
        _.Enable,
        _.OrderID,
        _.Description,
        _.FileName,
        _.UpdateTime,
        _.TbName,
        _.Josn};
        }

        /// <summary>
        /// Passes straight to the base Entity hash; no column of this class is read here.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// ID is reported both as the identity column and as the only primary-key column, so both
        /// lookups depend on the same descriptor.
        /// </summary>
        public override BlueCrystal.Data.Field GetIdentityField()
        {
            return _.ID;
        }

        public override BlueCrystal.Data.Field[] GetPrimaryKeyFields()
        {
            return new BlueCrystal.Data.Field[]{
        _.ID};
        }

        /// <summary>
        /// The name comes back as a composite format pattern, with placeholders {0} and {1} on
        /// either side of tbImports, not as a bare name. It cannot be used as a table name until
        /// both placeholders are replaced.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbImports{1}";
        }

        /// <summary>
        /// Reads the backing fields directly rather than the properties, so no AddModified call
        /// happens. Values are boxed in the same order as GetFields.
        /// </summary>
        public override object[] GetValues()
        {
            return new object[]{
                _ID,
                _Title,
                _SrcFilename,
                _ContentSize,
                _Revision,
                _InputTime,
                _Enable,
                _OrderID,
                _Description,
                _FileName,
                _UpdateTime,
                _TbName,
                _Josn};
        }

        /// <summary>
        /// Each column is copied only when the reader holds a non-null value. For a NULL Title, for
        /// example, _Title keeps whatever it held before. No column is marked modified, because the
        /// backing fields are written directly.
        /// </summary>
        public override void SetValues(System.Data.IDataReader reader)
        {
            if (! _.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (! _.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (! _.SrcFilename.IsDBNull(reader)) _SrcFilename = _.SrcFilename.GetString(reader);
            if (! _.ContentSize.IsDBNull(reader)) _ContentSize = _.ContentSize.GetInt32(reader);
            if (! _.Revision.IsDBNull(reader)) _Revision = _.Revision.GetInt32(reader);
            if (! _.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if (! _.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if (! _.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if (! _.Description.IsDBNull(reader)) _Description = _.Description.GetString(reader);
            if (! _.FileName.IsDBNull(reader)) _FileName = _.FileName.GetString(reader);
            if (! _.UpdateTime.IsDBNull(reader)) _UpdateTime = _.UpdateTime.GetDateTime(reader);
            if (! _.TbName.IsDBNull(reader)) _TbName = _.TbName.GetString(reader);
            if (! _.Josn.IsDBNull(reader)) _Josn = _.Josn.GetString(reader);
        }

        /// <summary>
        /// Static Field descriptors, one per column, are shared by all instances. Each one repeats
        /// its own name in the first and last arguments, with tbImports as the table.
        /// </summary>
        public class _ {
            public _() {}
            /// <summary>
            /// All passes * in the last position and is absent from GetFields and GetValues, so no
            /// entity value is stored for it.
            /// </summary>
            public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbImports", "*");
            public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbImports", "ID");
            public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "tbImports", "Title");
            public static BlueCrystal.Data.Field SrcFilename = new BlueCrystal.Data.Field("SrcFilename", "tbImports", "SrcFilename");
            public static BlueCrystal.Data.Field ContentSize = new BlueCrystal.Data.Field("ContentSize", "tbImports", "ContentSize");
            public static BlueCrystal.Data.Field Revision = new BlueCrystal.Data.Field("Revision", "tbImports", "Revision");
            public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbImports", "InputTime");
            public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "tbImports", "Enable");
            public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "tbImports", "OrderID");
            public static BlueCrystal.Data.Field Description = new BlueCrystal.Data.Field("Description", "tbImports", "Description");
            public static BlueCrystal.Data.Field FileName = new BlueCrystal.Data.Field("FileName", "tbImports", "FileName");
            public static BlueCrystal.Data.Field UpdateTime = new BlueCrystal.Data.Field("UpdateTime", "tbImports", "UpdateTime");
            public static BlueCrystal.Data.Field TbName = new BlueCrystal.Data.Field("TbName", "tbImports", "TbName");
            /// <summary>
            /// Josn is the last descriptor, matching its last position in GetFields, GetValues and
            /// SetValues.
            /// </summary>
            public static BlueCrystal.Data.Field Josn = new BlueCrystal.Data.Field("Josn", "tbImports", "Josn");
        }
    }
}
