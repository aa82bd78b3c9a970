namespace IXTEZO.Entities
{
	/// <summary>
	/// List of video column
	/// </summary>
	[System.SerializableAttribute()]
	public class VW_VideoColumn : BlueCrystal.Data.Entity
	{
		protected System.Int32 _ID;

		protected System.String _Title;

		protected System.Int32 _ParentID;

		protected System.String _ShortDesc;

		protected System.Int32 _OrderID;

		protected System.Boolean _Enable;

		protected System.DateTime _InputTime;

		protected System.String _ReName;

		protected System.String _sid;

		/// <summary>
		/// Main key column id
		/// </summary>
		public System.Int32 ID {
			//Main key column id
			get { return this._ID; }
			//Main key column id
			set
			{
				this._ID = value;
			}
		}

		/// <summary>
		/// Column title
		/// </summary>
		public System.String Title {
			//Column title
			get { return this._Title; }
			//Column title
			set
			{
				this._Title = value;
			}
		}

		/// <summary>
		/// Parent id
		/// </summary>
		public System.Int32 ParentID {
			//Parent id
			get { return this._ParentID; }
			//Parent id
			set
			{
				this._ParentID = value;
			}
		}

		/// <summary>
		/// Short desc
		/// </summary>
		public System.String ShortDesc {
			//Short desc
			get { return this._ShortDesc; }
			//Short desc
			set
			{
				this._ShortDesc = value;
			}
		}

		/// <summary>
		/// Order type --Desc
		/// </summary>
		public System.Int32 OrderID {
			//Order type --Desc
			get { return this._OrderID; }
			//Order type --Desc
			set
			{
				// Sorted in descending order per the note, so the highest value is listed first.
				this._OrderID = value;
			}
		}

		/// <summary>
		/// Enable
		/// </summary>
		public System.Boolean Enable {
			//Enable
			get { return this._Enable; }
			//Enable
			set
			{
				this._Enable = value;
			}
		}

		/// <summary>
		/// Input time
		/// </summary>
		public System.DateTime InputTime {
			//Input time
			get { return this._InputTime; }
			//Input time
			set
			{
				this._InputTime = value;
			}
		}

		/// <summary>
		/// English Name
		/// </summary>
		public System.String ReName {
			//English Name
			get { return this._ReName; }
			//English Name
			set
			{
				this._ReName = value;
			}
		}

		/// <summary>
		/// System ID
		/// </summary>
		public System.String sid {
			//System ID
			get { return this._sid; }
			//System ID
			set
			{
				this._sid = value;
			}
		}

		/// <summary>
		/// Get table or view name
		/// </summary>
		public override string GetTableName()
		{
			// The placeholders are filled in by the data layer. Keep both when renaming the view.
			return "{0}VW_VideoColumn{1}";
		}

		/// <summary>
		/// Get the entity is read only or not
		/// </summary>
		public override bool GetReadOnly()
		{
			// This maps a view, so changes to this object are not saved through the entity.
			return true;
		}

		/// <summary>
		/// Get fields of the entity
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			// This must stay the same length and order as the array in GetValues, nine entries
			// from ID to sid, because they are paired by index.
			BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[9];
			fields[0] =  VW_VideoColumn._.ID;
			fields[1] =  VW_VideoColumn._.Title;
			fields[2] =  VW_VideoColumn._.ParentID;
			fields[3] =  VW_VideoColumn._.ShortDesc;
			fields[4] =  VW_VideoColumn._.OrderID;
			fields[5] =  VW_VideoColumn._.Enable;
			fields[6] =  VW_VideoColumn._.InputTime;
			fields[7] =  VW_VideoColumn._.ReName;
			fields[8] =  VW_VideoColumn._.sid;
			return fields;
		}

		/// <summary>
		/// Get values of the entity
		/// </summary>
		public override object[] GetValues()
		{
			// The order here mirrors GetFields. A new column goes at the same index in both
			// places.
			object[] values = new object[9];
			values[0] = this._ID;
			values[1] = this._Title;
			values[2] = this._ParentID;
			values[3] = this._ShortDesc;
			values[4] = this._OrderID;
			values[5] = this._Enable;
			values[6] = this._InputTime;
			values[7] = this._ReName;
			values[8] = this._sid;
			return values;
		}

		/// <summary>
		/// Set the value of the entity
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{
			// As in the video record, a null column leaves the current value in place. ParentID
			// then stays 0 on a new object, which cannot be told apart from a stored 0.
			if( ! VW_VideoColumn._.ID.IsDBNull(reader)) this._ID = VW_VideoColumn._.ID.GetInt32(reader);
			if( ! VW_VideoColumn._.Title.IsDBNull(reader)) this._Title = VW_VideoColumn._.Title.GetString(reader);
			if( ! VW_VideoColumn._.ParentID.IsDBNull(reader)) this._ParentID = VW_VideoColumn._.ParentID.GetInt32(reader);
			if( ! VW_VideoColumn._.ShortDesc.IsDBNull(reader)) this._ShortDesc = VW_VideoColumn._.ShortDesc.GetString(reader);
			if( ! VW_VideoColumn._.OrderID.IsDBNull(reader)) this._OrderID = VW_VideoColumn._.OrderID.GetInt32(reader);
			// This needs a column the reader can return as a boolean.
			if( ! VW_VideoColumn._.Enable.IsDBNull(reader)) this._Enable = VW_VideoColumn._.Enable.GetBoolean(reader);
			if( ! VW_VideoColumn._.InputTime.IsDBNull(reader)) this._InputTime = VW_VideoColumn._.InputTime.GetDateTime(reader);
			if( ! VW_VideoColumn._.ReName.IsDBNull(reader)) this._ReName = VW_VideoColumn._.ReName.GetString(reader);
			// The property and column keep the lowercase name sid. The Field below looks it up by
			// that exact spelling.
			if( ! VW_VideoColumn._.sid.IsDBNull(reader)) this._sid = VW_VideoColumn._.sid.GetString(reader);
		}


		/// <summary>
		/// Get hash code of the entity
		/// </summary>
		public override int GetHashCode()
		{
			// The base hash is kept so that it agrees with the reference-only Equals.
			return base.GetHashCode();
		}

		/// <summary>
		/// Equaled with another entity.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Equality here is reference identity only. Two categories loaded with the same ID are
			// not equal.
			if(obj == null) return false;
			if(! typeof(VW_VideoColumn).IsAssignableFrom(obj.GetType())) return false;
			if((object)this == obj) return true;
			return false;
		}

		/// <summary>
		///  Field information in table
		/// </summary>
		public class _
		{

			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_VideoColumn", "ID");

			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_VideoColumn", "Title");

			public static BlueCrystal.Data.Field ParentID = new BlueCrystal.Data.Field("ParentID", "VW_VideoColumn", "ParentID");

			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_VideoColumn", "ShortDesc");

			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_VideoColumn", "OrderID");

			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_VideoColumn", "Enable");

			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_VideoColumn", "InputTime");

			public static BlueCrystal.Data.Field ReName = new BlueCrystal.Data.Field("ReName", "VW_VideoColumn", "ReName");

			public static BlueCrystal.Data.Field sid = new BlueCrystal.Data.Field("sid", "VW_VideoColumn", "sid");
		}
	}
}
