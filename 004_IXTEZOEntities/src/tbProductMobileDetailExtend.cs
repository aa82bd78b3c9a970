/*
 * Maps one row of the tbProductMobileDetailExtend table, which has seven columns, onto an Entity
 * subclass. ProductID and OrderID are plain integers, and this class does not resolve them to
 * other entities. Setting a property reports the column to AddModified, while loading through
 * SetValues writes the fields directly. The column descriptors from the nested class _ drive
 * GetFields and SetValues, and GetValues returns the matching field values.
 */
using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Represents a tbProductMobileDetailExtend entity.
	/// </summary>
	[Serializable]
	public class tbProductMobileDetailExtend : Entity
	{
		#region Fields

		protected int _ID;

		protected int _ProductID;

		protected string _Title;

		protected string _Content;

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

		public string Title 
		{
			get { return _Title; }
			set 
			{ 
				AddModified(_.Title);
				_Title = value; 
			}
		}

		public string Content 
		{
			get { return _Content; }
			set 
			{ 
				// Content is a string like Title, and this class puts no length limit on it.
				AddModified(_.Content);
				_Content = value; 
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
			// As in the other entity classes, the name is wrapped in the {0} and {1} format
			// placeholders.
			return "{0}tbProductMobileDetailExtend{1}";	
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
			// Seven descriptors, in the same order as the seven values that GetValues returns.
			return new Field[] {_.ID,_.ProductID,_.Title,_.Content,_.OrderID,_.Enable,_.InputTime};	
		}

		public override object[] GetValues()	
		{	
			return new object[] {_ID,_ProductID,_Title,_Content,_OrderID,_Enable,_InputTime};	
		}

		public override void SetValues(IDataReader reader)	
		{
			// NULL columns are skipped, not read. For example, a row whose Content is NULL leaves
			// _Content as it was, which is null on a new object.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.ProductID.IsDBNull(reader)) _ProductID = _.ProductID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}

		public override int GetHashCode()
		{	
			// Delegates to the base class, while Equals matches only the same reference.
			return base.GetHashCode ();
		}	

		public override bool Equals(object obj)	
		{	
			if (obj == null) 
				return false;	

			if (!typeof (tbProductMobileDetailExtend).IsAssignableFrom(obj.GetType()))	
				return false;	

			// Returns true only for this exact object. Any other object gives false, even when
			// every column matches.
			if (this == obj) 
				return true;	

			return false;
		}

		/// <summary>
		/// Defines an object that contains the names of the columns in the table named "tbProductMobileDetailExtend".
		/// </summary>
		public class _
		{
			public static Field All = new Field("All", "tbProductMobileDetailExtend", "*");

			public static Field ID = new Field("ID", "tbProductMobileDetailExtend", "ID");

			public static Field ProductID = new Field("ProductID", "tbProductMobileDetailExtend", "ProductID");

			public static Field Title = new Field("Title", "tbProductMobileDetailExtend", "Title");

			public static Field Content = new Field("Content", "tbProductMobileDetailExtend", "Content");

			public static Field OrderID = new Field("OrderID", "tbProductMobileDetailExtend", "OrderID");

			public static Field Enable = new Field("Enable", "tbProductMobileDetailExtend", "Enable");

			/// <summary>
			/// The table-name argument repeats the name used in GetTableName, without its
			/// placeholders.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbProductMobileDetailExtend", "InputTime");
		}

	}

}
