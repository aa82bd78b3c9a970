/*
 * Maps one row of the VW_ProductAttributeColumn view onto a BlueCrystal.Data Entity subclass. Each
 * column has three parts: a private field, a public property whose setter passes the column's
 * Field from the nested _ class to AddModified before storing the value, and a matching position
 * in GetFields and GetValues. SetValues fills the fields straight from an IDataReader and skips
 * NULL columns. GetReadOnly returns true, and equality is by reference.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 产品属性表(视图)
	/// </summary>
	[Serializable]
	public class VW_ProductAttributeColumn : Entity
	{
		
		#region Private Fields
		
		
		/// <summary>
		/// There is no constructor, so on a fresh instance strings are null, numbers 0, flags false
		/// and _InputTime is DateTime.MinValue until a property or SetValues assigns them.
		/// </summary>
		int _ID;
		string _Title;
		int _ParentID;
		string _ShortDesc;
		string _ControlType;
		string _ValueList;
		int _OrderID;
		bool _Enable;
		DateTime _InputTime;
		bool _isTop;
		bool _isCommend;
		int _ShowMode;
		bool _ShowHelp;
		string _ReName;
		string _sid;
		
		#endregion

		#region Public Properties
		
		public int ID
		{
			get { return _ID; }
			set 
			{
				// AddModified receives the Field before the new value is stored, and every setter
				// here repeats that pattern; a new column needs the same call plus entries in _,
				// GetFields, GetValues and SetValues.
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
		public int ParentID
		{
			get { return _ParentID; }
			set 
			{
				AddModified(_.ParentID);
				_ParentID = value;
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
		public string ControlType
		{
			get { return _ControlType; }
			set 
			{
				AddModified(_.ControlType);
				_ControlType = value;
			}
		}
		public string ValueList
		{
			get { return _ValueList; }
			set 
			{
				AddModified(_.ValueList);
				_ValueList = value;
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
		public bool isTop
		{
			get { return _isTop; }
			set 
			{
				AddModified(_.isTop);
				_isTop = value;
			}
		}
		public bool isCommend
		{
			get { return _isCommend; }
			set 
			{
				AddModified(_.isCommend);
				_isCommend = value;
			}
		}
		public int ShowMode
		{
			get { return _ShowMode; }
			set 
			{
				AddModified(_.ShowMode);
				_ShowMode = value;
			}
		}
		public bool ShowHelp
		{
			get { return _ShowHelp; }
			set 
			{
				AddModified(_.ShowHelp);
				_ShowHelp = value;
			}
		}
		public string ReName
		{
			get { return _ReName; }
			set 
			{
				AddModified(_.ReName);
				_ReName = value;
			}
		}
		public string sid
		{
			get { return _sid; }
			set 
			{
				AddModified(_.sid);
				_sid = value;
			}
		}

		#endregion
		
		#region Methods
		
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			// The type check comes first, but the final test is reference identity: two instances
			// read from the same row with equal ID still compare unequal.
			if(!typeof(VW_ProductAttributeColumn).IsAssignableFrom(obj.GetType())) return false;
			return (object)this == obj;
		}
		public override Field[] GetFields()
		{
			// This order must match GetValues one for one: the Field at index 2 is ParentID, and
			// GetValues puts _ParentID at index 2.
			return new Field[]{
				_.ID,
				_.Title,
				_.ParentID,
				_.ShortDesc,
				_.ControlType,
				_.ValueList,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.isTop,
				_.isCommend,
				_.ShowMode,
				_.ShowHelp,
				_.ReName,
				_.sid
				};
		}		
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_ParentID,
				_ShortDesc,
				_ControlType,
				_ValueList,
				_OrderID,
				_Enable,
				_InputTime,
				_isTop,
				_isCommend,
				_ShowMode,
				_ShowHelp,
				_ReName,
				_sid
				};
		}	
		public override void SetValues(IDataReader reader)
		{
				// Each column is written straight into its field rather than through the property,
				// so loading makes no AddModified calls; a NULL column leaves the field as it was,
				// e.g. a NULL Title keeps _Title null on a new instance.
				if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
				if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
				if(!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
				if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
				if(!_.ControlType.IsDBNull(reader)) _ControlType = _.ControlType.GetString(reader);
				if(!_.ValueList.IsDBNull(reader)) _ValueList = _.ValueList.GetString(reader);
				if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
				if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
				if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
				if(!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
				if(!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
				if(!_.ShowMode.IsDBNull(reader)) _ShowMode = _.ShowMode.GetInt32(reader);
				if(!_.ShowHelp.IsDBNull(reader)) _ShowHelp = _.ShowHelp.GetBoolean(reader);
				if(!_.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
				if(!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
		}
		public override string GetTableName()
		{
			// The view name sits between {0} and {1} format placeholders instead of being returned
			// bare.
			return "{0}VW_ProductAttributeColumn{1}";
		}
		public override bool GetReadOnly()
		{
			// Of the two entities here, only this class overrides GetReadOnly; tbSystemMenu keeps
			// the base behaviour.
			return true;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion
/// <summary>
/// Holds one static Field per column, each built from the property name, the view name and the
/// column name; these are the objects passed to AddModified and used by SetValues to read from the
/// reader.
/// </summary>
public class _{	
	public static Field ID = new Field("ID","VW_ProductAttributeColumn","ID");
	public static Field Title = new Field("Title","VW_ProductAttributeColumn","Title");
	public static Field ParentID = new Field("ParentID","VW_ProductAttributeColumn","ParentID");
	public static Field ShortDesc = new Field("ShortDesc","VW_ProductAttributeColumn","ShortDesc");
	public static Field ControlType = new Field("ControlType","VW_ProductAttributeColumn","ControlType");
	public static Field ValueList = new Field("ValueList","VW_ProductAttributeColumn","ValueList");
	public static Field OrderID = new Field("OrderID","VW_ProductAttributeColumn","OrderID");
	public static Field Enable = new Field("Enable","VW_ProductAttributeColumn","Enable");
	public static Field InputTime = new Field("InputTime","VW_ProductAttributeColumn","InputTime");
	public static Field isTop = new Field("isTop","VW_ProductAttributeColumn","isTop");
	public static Field isCommend = new Field("isCommend","VW_ProductAttributeColumn","isCommend");
	public static Field ShowMode = new Field("ShowMode","VW_ProductAttributeColumn","ShowMode");
	public static Field ShowHelp = new Field("ShowHelp","VW_ProductAttributeColumn","ShowHelp");
	public static Field ReName = new Field("ReName","VW_ProductAttributeColumn","ReName");
	public static Field sid = new Field("sid","VW_ProductAttributeColumn","sid");
	}

	}
}
