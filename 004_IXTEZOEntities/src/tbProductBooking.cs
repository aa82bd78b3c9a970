/*
 * Holds one row of the tbProductBooking table as an Entity subclass with eight columns, including
 * an integer State alongside the Enable flag. Property setters report each change to AddModified,
 * using the column's descriptor from the nested class _. SetValues reloads the backing fields from
 * an IDataReader. GetFields and GetValues describe the same eight columns in matching order.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Represents a tbProductBooking entity.
	/// </summary>
	[Serializable]
	public class tbProductBooking : Entity
	{
		#region Fields

		protected int _ID;

		protected int _ProductID;

		protected string _UserEmail;

		protected string _ShortDesc;

		protected int _OrderID;

		protected bool _Enable;

		protected int _State;

		protected DateTime _InputTime;

		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set 
			{ 
				// Every setter follows the same pattern: it passes the descriptor to AddModified
				// and then writes the field, with no check for an unchanged value.
				AddModified(_.ID);
				_ID = value; 
			}
		}

		public int ProductID 
		{
			get { return _ProductID; }
			set 
			{ 
				AddModified(_.ProductID);
				_ProductID = value; 
			}
		}

		public string UserEmail 
		{
			get { return _UserEmail; }
			set 
			{ 
				AddModified(_.UserEmail);
				_UserEmail = value; 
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

		public int State 
		{
			get { return _State; }
			set 
			{ 
				AddModified(_.State);
				_State = value; 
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
			// Returns a format string, not a finished name. The {0} and {1} placeholders must be
			// substituted before the name can be used.
			return "{0}tbProductBooking{1}";	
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
			// The order is ID, ProductID, UserEmail, ShortDesc, OrderID, Enable, State, InputTime,
			// and GetValues and SetValues follow the same sequence.
			return new Field[] {_.ID,_.ProductID,_.UserEmail,_.ShortDesc,_.OrderID,_.Enable,_.State,_.InputTime};	
		}

		public override object[] GetValues()	
		{	
			return new object[] {_ID,_ProductID,_UserEmail,_ShortDesc,_OrderID,_Enable,_State,_InputTime};	
		}

		public override void SetValues(IDataReader reader)	
		{
			// A column that reads as DBNull leaves its field untouched. If one instance is reused
			// for several rows, a value from an earlier row can carry over whenever a later row
			// holds NULL.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.ProductID.IsDBNull(reader)) _ProductID = _.ProductID.GetInt32(reader);
			if (!_.UserEmail.IsDBNull(reader)) _UserEmail = _.UserEmail.GetString(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.State.IsDBNull(reader)) _State = _.State.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}

		public override int GetHashCode()
		{	
			// Hashing is left to the base class, while Equals below matches only the same
			// instance.
			return base.GetHashCode ();
		}	

		public override bool Equals(object obj)	
		{	
			if (obj == null) 
				return false;	

			if (!typeof (tbProductBooking).IsAssignableFrom(obj.GetType()))	
				return false;	

			// This is a reference comparison, so a second tbProductBooking with identical values
			// and the same ID still gives false.
			if (this == obj) 
				return true;	

			return false;
		}

		/// <summary>
		/// Defines an object that contains the names of the columns in the table named "tbProductBooking".
		/// </summary>
		public class _
		{
			/// <summary>
			/// The second argument of every descriptor is the table name from GetTableName without
			/// its placeholders.
			/// </summary>
			public static Field All = new Field("All", "tbProductBooking", "*");

			public static Field ID = new Field("ID", "tbProductBooking", "ID");

			public static Field ProductID = new Field("ProductID", "tbProductBooking", "ProductID");

			public static Field UserEmail = new Field("UserEmail", "tbProductBooking", "UserEmail");

			public static Field ShortDesc = new Field("ShortDesc", "tbProductBooking", "ShortDesc");

			public static Field OrderID = new Field("OrderID", "tbProductBooking", "OrderID");

			public static Field Enable = new Field("Enable", "tbProductBooking", "Enable");

			public static Field State = new Field("State", "tbProductBooking", "State");

			public static Field InputTime = new Field("InputTime", "tbProductBooking", "InputTime");
		}

	}

}
