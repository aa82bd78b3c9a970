/*
 * Maps the two-column tbDocID table, whose primary key is the PreName string and not the integer
 * ID, using the same setter-tracking and reader-loading pattern as the other entities.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[System.Serializable]
	public class tbDocID : BlueCrystal.Data.Entity
	{
		public class _
		{
			
			public static Field All = new Field("All", "tbDocID", "*");
			
			public static Field PreName = new Field("PreName", "tbDocID", "PreName");
			
			public static Field ID = new Field("ID", "tbDocID", "ID");
			
			
			public _()
			{
				
			}
		}

		protected string _PreName;
		
		protected int _ID;
		

		public tbDocID()
		{
			_PreName = "";
			_ID = 0;
		}

		public string PreName
		{
			set
			{
				base.AddModified(_.PreName);
				this._PreName = value;
			}
			get
			{
				return this._PreName;
			}
		}
		
		public int ID
		{
			set
			{
				base.AddModified(_.ID);
				this._ID = value;
			}
			get
			{
				return this._ID;
			}
		}
		

		public override string GetTableName()
		{
			return @"{0}tbDocID{1}";
		}
		
		/// <summary>
		/// PreName alone forms the key, so rows are told apart by that string rather than by ID.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.PreName,
				
			};
		}
		
		public override Field[] GetFields()
		{
			return new Field[] {
				_.PreName,
				_.ID,
				
				};
		}
		
		/// <summary>
		/// Values follow the PreName, ID order of GetFields.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] {
				_PreName,
				_ID,
				
				};
		}
		
		public override void SetValues(IDataReader reader)
		{
		    // With a null PreName column, _PreName stays at the empty string set by the
		    // constructor on a fresh instance.
		    if (!_.PreName.IsDBNull(reader))
			{
				_PreName = _.PreName.GetString(reader);
			}
		    if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (!typeof(tbDocID).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}

			if (this == obj)
			{
				return true;
			}

			return false;
		}
	}
}
