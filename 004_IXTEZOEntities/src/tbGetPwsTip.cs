/*
 * Maps one row of the tbGetPwsTip table onto an Entity subclass with six columns. Each property
 * setter passes its column's descriptor to the base class's AddModified before storing the value.
 * SetValues fills the backing fields straight from an IDataReader and never goes through the
 * setters. GetFields and GetValues return parallel arrays of column descriptors and current
 * values, built from the static descriptors in the nested class _.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Represents a tbGetPwsTip entity.
	/// </summary>
	[Serializable]
	public class tbGetPwsTip : Entity
	{
		#region Fields

		protected int _ID;

		protected string _Title;

		protected string _ShortDesc;

		protected int _OrderID;

		protected bool _Enable;

		protected DateTime _InputTime;

		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set 
			{ 
				// AddModified is called on every assignment, even when the new value equals the
				// old one, because nothing compares the two.
				AddModified(_.ID);
				_ID = value; 
			}
		}

		public string Title 
		{
			get { return _Title; }
			set 
			{ 
				AddModified(_.Title);
				_Title = value; 
			}
		}

		public string ShortDesc 
		{
			get { return _ShortDesc; }
			set 
			{ 
				AddModified(_.ShortDesc);
				_ShortDesc = value; 
			}
		}

		public int OrderID 
		{
			get { return _OrderID; }
			set 
			{ 
				AddModified(_.OrderID);
				_OrderID = value; 
			}
		}

		public bool Enable 
		{
			get { return _Enable; }
			set 
			{ 
				AddModified(_.Enable);
				_Enable = value; 
			}
		}

		public DateTime InputTime 
		{
			get { return _InputTime; }
			set 
			{ 
				AddModified(_.InputTime);
				_InputTime = value; 
			}
		}

		#endregion

		public override string GetTableName()	
		{	
			// {0} and {1} are composite format placeholders around the table name. The raw string
			// is not a usable table name until something substitutes them.
			return "{0}tbGetPwsTip{1}";	
		}

		public override Field GetIdentityField()	
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()	
		{	
			return new Field[] {_.ID};	
		}

		public override Field[] GetFields()	
		{	
			return new Field[] {_.ID,_.Title,_.ShortDesc,_.OrderID,_.Enable,_.InputTime};	
		}

		public override object[] GetValues()	
		{	
			// Index i here holds the value for the column at index i of GetFields. Add any new
			// column to both arrays at the same position.
			return new object[] {_ID,_Title,_ShortDesc,_OrderID,_Enable,_InputTime};	
		}

		public override void SetValues(IDataReader reader)	
		{
			// A NULL column is skipped and its field keeps its current value; on a fresh instance
			// that is 0, null, false or DateTime.MinValue. The values go into the fields, not the
			// properties, so nothing reaches AddModified while loading.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}

		public override int GetHashCode()
		{	
			return base.GetHashCode ();
		}	

		public override bool Equals(object obj)	
		{	
			if (obj == null) 
				return false;	

			if (!typeof (tbGetPwsTip).IsAssignableFrom(obj.GetType()))	
				return false;	

			// Only the very same instance compares equal. Two objects loaded from the same row
			// return false.
			if (this == obj) 
				return true;	

			return false;
		}

		/// <summary>
		/// Defines an object that contains the names of the columns in the table named "tbGetPwsTip".
		/// </summary>
		public class _
		{
			public static Field All = new Field("All", "tbGetPwsTip", "*");

			public static Field ID = new Field("ID", "tbGetPwsTip", "ID");

			public static Field Title = new Field("Title", "tbGetPwsTip", "Title");

			public static Field ShortDesc = new Field("ShortDesc", "tbGetPwsTip", "ShortDesc");

			public static Field OrderID = new Field("OrderID", "tbGetPwsTip", "OrderID");

			public static Field Enable = new Field("Enable", "tbGetPwsTip", "Enable");

			public static Field InputTime = new Field("InputTime", "tbGetPwsTip", "InputTime");
		}

	}

}
