/*
 * Maps one row of the tbUserEmailUnBookColumn table, with six columns for a title, a short
 * description, an order number, an Enable flag and an input time, on the BlueCrystal.Data Entity
 * base. Setters report changes through AddModified. GetFields and GetValues list the columns in
 * the same order, and SetValues loads non-NULL columns from an IDataReader.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbUserEmailUnBookColumn
	/// </summary>
	[System.Serializable]
	public class tbUserEmailUnBookColumn : Entity
	{
		/// <summary>
		/// Enable starts true here, so a new object is enabled unless a caller or a non-NULL
		/// database value says otherwise. Title and ShortDesc start empty, and ID stays at 0.
		/// </summary>
		public tbUserEmailUnBookColumn()
		{
			_Title = "";
			
			_ShortDesc = "";
			
			_OrderID = 0;
			
			_Enable = true;
			
			_InputTime = DateTime.Now;
			
		}
	
		#region Attributes
		
		protected int _ID;
		
		protected string _Title;
		
		protected string _ShortDesc;
		
		protected int _OrderID;
		
		protected bool _Enable;
		
		protected DateTime _InputTime;
		
		
		#endregion
		
	
		#region Public properties
		
		public int ID
		{
			get { return _ID; }
			set { AddModified( _.ID );  _ID = value; }
		}
		
		public string Title
		{
			get { return _Title; }
			set { AddModified( _.Title );  _Title = value; }
		}
		
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified( _.ShortDesc );  _ShortDesc = value; }
		}
		
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified( _.OrderID );  _OrderID = value; }
		}
		
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified( _.Enable );  _Enable = value; }
		}
		
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified( _.InputTime );  _InputTime = value; }
		}
		
		#endregion
		
	
		#region Base methods
		
		public override string GetTableName()
		{
			// Returns a format string, so formatting with "[" and "]" gives
			// [tbUserEmailUnBookColumn].
			return "{0}tbUserEmailUnBookColumn{1}";
		}
		
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.ID
			};
		}
		
		/// <summary>
		/// The order matches GetValues index by index, with OrderID at 3 in both.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
				_.ID,
				
				_.Title,
				
				_.ShortDesc,
				
				_.OrderID,
				
				_.Enable,
				
				_.InputTime
				
			};
		}
		
		public override object[] GetValues()
		{
			return new object[] {
				_ID,
				
				_Title,
				
				_ShortDesc,
				
				_OrderID,
				
				_Enable,
				
				_InputTime
				
			};
		}
		
		/// <summary>
		/// A column that is DBNull is skipped, so a NULL Enable leaves the constructor's true
		/// rather than false.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
		
			if( ! _.ID.IsDBNull(reader) )
				_ID = _.ID.GetInt32(reader);
			
			if( ! _.Title.IsDBNull(reader) )
				_Title = _.Title.GetString(reader);
			
			if( ! _.ShortDesc.IsDBNull(reader) )
				_ShortDesc = _.ShortDesc.GetString(reader);
			
			if( ! _.OrderID.IsDBNull(reader) )
				_OrderID = _.OrderID.GetInt32(reader);
			
			if( ! _.Enable.IsDBNull(reader) )
				_Enable = _.Enable.GetBoolean(reader);
			
			if( ! _.InputTime.IsDBNull(reader) )
				_InputTime = _.InputTime.GetDateTime(reader);
			
		}
		
		#endregion
		
		#region object Overrides
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true only when obj is this same instance; another object with the same ID is not
		/// equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj==null) return false;
			if (! typeof(tbUserEmailUnBookColumn).IsAssignableFrom(obj.GetType())) return false;

			if ( (Object)this == obj ) { return true; }

			return false;
		}
		#endregion
	
		#region class _
		public class _
		{
		
			public static Field All = new Field("All","tbUserEmailUnBookColumn","*");
			
			public static Field ID = new Field("ID","tbUserEmailUnBookColumn","ID");
			
			public static Field Title = new Field("Title","tbUserEmailUnBookColumn","Title");
			
			public static Field ShortDesc = new Field("ShortDesc","tbUserEmailUnBookColumn","ShortDesc");
			
			public static Field OrderID = new Field("OrderID","tbUserEmailUnBookColumn","OrderID");
			
			public static Field Enable = new Field("Enable","tbUserEmailUnBookColumn","Enable");
			
			public static Field InputTime = new Field("InputTime","tbUserEmailUnBookColumn","InputTime");
		}
		#endregion
	
	}
	
}
