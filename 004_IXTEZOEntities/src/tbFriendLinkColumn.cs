/*
 * Maps one row of the tbFriendLinkColumn table onto an object through the BlueCrystal Entity base
 * class, following the same pattern as tbFriendLink. Setters pass their column Field to
 * AddModified. The nested _ class supplies one static Field per column. GetFields and GetValues
 * return parallel 7-entry arrays. SetValues copies non-null reader columns into the backing fields
 * and leaves constructor defaults for the rest.
 */
using System;
using System.Text;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;


namespace IXTEZO.Entities
{
	[Serializable()]
	public class tbFriendLinkColumn:Entity
	{
		/// <summary>
		/// Defaults are set on the backing fields, not through the setters, so nothing reaches
		/// AddModified; _ID is left at 0, ParentID starts at 0, and InputTime takes the local time
		/// at construction.
		/// </summary>
		public tbFriendLinkColumn()
		{
            _ParentID = 0;
            _Title = "";
            _ShortDesc = "";
            _OrderID = 0;
            _Enable = false;
            _InputTime = DateTime.Now;

		}

        #region Model
	    protected int _ID;

        protected int _ParentID;
        protected string _Title;
        protected string _ShortDesc;
        protected int _OrderID;
        protected bool _Enable;
        protected DateTime _InputTime;

        /// <summary>
        /// AddModified is called on every assignment, even when the value does not change.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { AddModified(_.ID); this._ID = value; }
        }
        public int ParentID
        {
            get { return _ParentID; }
            set { AddModified(_.ParentID); this._ParentID = value; }
        }
        public string Title
        {
            get { return _Title; }
            set { AddModified(_.Title); this._Title = value; }
        }
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set { AddModified(_.ShortDesc); this._ShortDesc = value; }
        }
        public int OrderID
        {
            get { return _OrderID; }
            set { AddModified(_.OrderID); this._OrderID = value; }
        }
        public bool Enable
        {
            get { return _Enable; }
            set { AddModified(_.Enable); this._Enable = value; }
        }
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); this._InputTime = value; }
        }

		#endregion Model


		public override string GetTableName()
		{
			 return "{0}tbFriendLinkColumn{1}";
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{_.ID};
		}

		/// <summary>
		/// Order must match GetValues slot for slot; for example, ParentID is entry 1 and InputTime
		/// is entry 6 in both.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
_.ID
,_.ParentID
,_.Title
,_.ShortDesc
,_.OrderID
,_.Enable
,_.InputTime
			};
		}

		/// <summary>
		/// The array size 7 equals the GetFields count; ints, the bool and the DateTime are boxed.
		/// </summary>
		public override object[] GetValues()
		{

        object[] paramArray = null; 

 		 paramArray = new object[7];  
        
 		 paramArray[0] = _ID; 
 		 paramArray[1] = _ParentID; 
 		 paramArray[2] = _Title; 
 		 paramArray[3] = _ShortDesc; 
 		 paramArray[4] = _OrderID; 
 		 paramArray[5] = _Enable; 
 		 paramArray[6] = _InputTime; 
  
 		 return paramArray; 
		}

		/// <summary>
		/// A column that is NULL in the reader is skipped, so a NULL ShortDesc leaves the
		/// constructor's "". Loading bypasses the setters and so does not call AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
            if(!_.ID.IsDBNull(reader))
            {
                _ID = _.ID.GetInt32(reader);
            }
            if(!_.ParentID.IsDBNull(reader))
            {
                _ParentID = _.ParentID.GetInt32(reader);
            }
            if(!_.Title.IsDBNull(reader))
            {
                _Title = _.Title.GetString(reader);
            }
            if(!_.ShortDesc.IsDBNull(reader))
            {
                _ShortDesc = _.ShortDesc.GetString(reader);
            }
            if(!_.OrderID.IsDBNull(reader))
            {
                _OrderID = _.OrderID.GetInt32(reader);
            }
            if(!_.Enable.IsDBNull(reader))
            {
                _Enable = _.Enable.GetBoolean(reader);
            }
            if(!_.InputTime.IsDBNull(reader))
            {
                _InputTime = _.InputTime.GetDateTime(reader);
            }
		}



		#region Comparable

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// Only the same object reference compares equal; two instances loaded from the same row
        /// are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!typeof(tbFriendLinkColumn).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            if ((object)this == obj)
            {
                return true;
            }
            return false;
        }
		#endregion

        /// <summary>
        /// These are shared static Fields, not readonly; All carries "*" and is excluded from
        /// GetFields.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbFriendLinkColumn", "*");

            public static Field ID = new Field("ID", "tbFriendLinkColumn", "ID");
            public static Field ParentID = new Field("ParentID", "tbFriendLinkColumn", "ParentID");
            public static Field Title = new Field("Title", "tbFriendLinkColumn", "Title");
            public static Field ShortDesc = new Field("ShortDesc", "tbFriendLinkColumn", "ShortDesc");
            public static Field OrderID = new Field("OrderID", "tbFriendLinkColumn", "OrderID");
            public static Field Enable = new Field("Enable", "tbFriendLinkColumn", "Enable");
            public static Field InputTime = new Field("InputTime", "tbFriendLinkColumn", "InputTime");

        }
	}
}
