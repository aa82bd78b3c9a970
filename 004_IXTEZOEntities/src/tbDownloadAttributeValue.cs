/*
 * Maps one row of tbDownloadAttributeValue onto a BlueCrystal Entity. Static Field descriptors
 * live in _, setters call AddModified before assigning, and overrides supply the table name, key,
 * column list and values. SetValues loads a reader row straight into the backing fields without
 * AddModified. GetFields, GetValues and SetValues share one order of nine columns.
 */
using System;
using BlueCrystal;
using BlueCrystal.Data;

#pragma warning disable 1591

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbDownloadAttributeValue { DownloadAttributeValue对象 } 
	/// </summary>
	[Serializable]
	public class tbDownloadAttributeValue : Entity
	{ 
		/// <summary>
		/// One static Field per column, shared by the setters, GetFields, the key methods and
		/// SetValues.
		/// </summary>
		public class _ 
		{ 
			/// <summary>
			/// The "*" descriptor is not listed in GetFields, so it takes no part in the entity's
			/// values.
			/// </summary>
			public static Field All = new Field("All" ,"tbDownloadAttributeValue", "*");
			public static Field ID = new Field("ID","tbDownloadAttributeValue","ID");
			public static Field Title = new Field("Title","tbDownloadAttributeValue","Title");
			public static Field ParentID = new Field("ParentID","tbDownloadAttributeValue","ParentID");
			public static Field ShortDesc = new Field("ShortDesc","tbDownloadAttributeValue","ShortDesc");
			public static Field SmallPhotoPath = new Field("SmallPhotoPath","tbDownloadAttributeValue","SmallPhotoPath");
			public static Field SmallPhotoName = new Field("SmallPhotoName","tbDownloadAttributeValue","SmallPhotoName");
			public static Field OrderID = new Field("OrderID","tbDownloadAttributeValue","OrderID");
			public static Field Enable = new Field("Enable","tbDownloadAttributeValue","Enable");
			public static Field InputTime = new Field("InputTime","tbDownloadAttributeValue","InputTime");

		 } 

		#region 属性  
		protected int _ID;
		public int ID
		{
			get { return _ID; }
			set { AddModified(_.ID); _ID = value;}
		}

		protected string _Title;
		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value;}
		}

		protected int _ParentID;
		public int ParentID
		{
			get { return _ParentID; }
			set { AddModified(_.ParentID); _ParentID = value;}
		}

		protected string _ShortDesc;
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc); _ShortDesc = value;}
		}

		protected string _SmallPhotoPath;
		public string SmallPhotoPath
		{
			get { return _SmallPhotoPath; }
			// SmallPhotoPath and SmallPhotoName are separate columns with their own Fields, so
			// setting one reports only that column to AddModified.
			set { AddModified(_.SmallPhotoPath); _SmallPhotoPath = value;}
		}

		protected string _SmallPhotoName;
		public string SmallPhotoName
		{
			get { return _SmallPhotoName; }
			set { AddModified(_.SmallPhotoName); _SmallPhotoName = value;}
		}

		protected int _OrderID;
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value;}
		}

		protected bool _Enable;
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value;}
		}

		protected DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value;}
		}


		#endregion 

		public override string GetTableName()
		{
			// Returned with the {0} and {1} placeholders unfilled; the caller formats them, e.g.
			// String.Format(name, "x", "y") yields "xtbDownloadAttributeValuey".
			return "{0}tbDownloadAttributeValue{1}";
		}

		public override Field GetIdentityField()
		{ 
			return _.ID;
		} 

		/// <summary>
		/// A single-column key on ID, the same Field that GetIdentityField returns.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] { _.ID };
		}

		public override Field[] GetFields()
		{
			return new Field[]{
			 _.ID
			 ,_.Title
			 ,_.ParentID
			 ,_.ShortDesc
			 ,_.SmallPhotoPath
			 ,_.SmallPhotoName
			 ,_.OrderID
			 ,_.Enable
			 ,_.InputTime
			};
		}

		/// <summary>
		/// Nine boxed values in the GetFields order; strings never assigned come back as null and
		/// ints as 0.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
			 _ID
			 ,_Title
			 ,_ParentID
			 ,_ShortDesc
			 ,_SmallPhotoPath
			 ,_SmallPhotoName
			 ,_OrderID
			 ,_Enable
			 ,_InputTime
			};
		}

		/// <summary>
		/// NULL columns are skipped, so their fields keep prior values; nothing here calls
		/// AddModified, so a freshly loaded row reports no columns.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{ 
			if (!_.ID.IsDBNull(reader)){_ID = _.ID.GetInt32(reader); }
			if (!_.Title.IsDBNull(reader)){_Title = _.Title.GetString(reader); }
			if (!_.ParentID.IsDBNull(reader)){_ParentID = _.ParentID.GetInt32(reader); }
			if (!_.ShortDesc.IsDBNull(reader)){_ShortDesc = _.ShortDesc.GetString(reader); }
			if (!_.SmallPhotoPath.IsDBNull(reader)){_SmallPhotoPath = _.SmallPhotoPath.GetString(reader); }
			if (!_.SmallPhotoName.IsDBNull(reader)){_SmallPhotoName = _.SmallPhotoName.GetString(reader); }
			if (!_.OrderID.IsDBNull(reader)){_OrderID = _.OrderID.GetInt32(reader); }
			if (!_.Enable.IsDBNull(reader)){_Enable = _.Enable.GetBoolean(reader); }
			if (!_.InputTime.IsDBNull(reader)){_InputTime = _.InputTime.GetDateTime(reader); }
		}

		public override int GetHashCode()
		{ 
			return base.GetHashCode (); 
		}
		
		/// <summary>
		/// Accepts this type or a subclass, then returns the outcome of == on the two references;
		/// Title, ParentID and the other columns are not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false; 
			if (!typeof(tbDownloadAttributeValue).IsAssignableFrom(obj.GetType())) return false;
			if (this == (tbDownloadAttributeValue)obj) return true; 
			return false;
		}
		  
	}
}
