/*
 * Maps one row of the tbOrderState table onto an Entity-derived object. It uses the same layout as
 * the other entity classes: the Field objects in _ name each column, setters report writes to
 * AddModified, SetValues fills the fields from an IDataReader, and GetFields and GetValues list
 * the six columns in matching order. OrderID is held as an int in this class.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
  [Serializable]
  public class tbOrderState : Entity
  {
    /// <summary>
    /// Starts the strings at "", OrderID at 0, Enable at false and InputTime at construction time,
    /// while ID is left at 0. These values remain whenever SetValues meets a NULL column.
    /// </summary>
    public tbOrderState()
    {
      _Title = "";
      _ShortDesc = "";
      _OrderID = 0;
      _Enable = false;
      _InputTime = DateTime.Now;
    }
    #region Public Properties
    public int ID
    {
      get { return _ID; }
      set { AddModified(_.ID); _ID = value; }
    }

    public string Title
    {
      get { return _Title; }
      set { AddModified(_.Title); _Title = value; }
    }

    public string ShortDesc
    {
      get { return _ShortDesc; }
      set { AddModified(_.ShortDesc); _ShortDesc = value; }
    }

    public int OrderID
    {
      get { return _OrderID; }
      set { AddModified(_.OrderID); _OrderID = value; }
    }

    public bool Enable
    {
      get { return _Enable; }
      set { AddModified(_.Enable); _Enable = value; }
    }

    public DateTime InputTime
    {
      get { return _InputTime; }
      set { AddModified(_.InputTime); _InputTime = value; }
    }

    #endregion
    #region Entity Methods
    public override string GetTableName()
    {
      // The name has {0} and {1} placeholders on either side of it.
      return "{0}tbOrderState{1}";
    }

    public override Field GetIdentityField()
    {
      return _.ID;
    }

    public override Field[] GetPrimaryKeyFields()
    {
      return new Field[]{
        _.ID
      };
    }

    public override Field[] GetFields()
    {
      return new Field[]{
        _.ID,
        _.Title,
        _.ShortDesc,
        _.OrderID,
        _.Enable,
        _.InputTime
      };
    }

    /// <summary>
    /// The order here must match GetFields, so that each value lines up with its Field.
    /// </summary>
    public override object[] GetValues()
    {
      return new object[]{
        _ID,
        _Title,
        _ShortDesc,
        _OrderID,
        _Enable,
        _InputTime
      };
    }

    /// <summary>
    /// A NULL column is skipped, so the matching field keeps its earlier value instead of being
    /// cleared.
    /// </summary>
    public override void SetValues(IDataReader reader)
    {
      if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
      if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
      if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
      if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
      if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
      if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true only when obj is this same instance. The subclass check decides nothing beyond
    /// rejecting other types first.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (!typeof(tbOrderState).IsAssignableFrom(obj.GetType()))
        return false;
      if (this == obj)
        return true;

      return false;
    }
    #endregion
    #region Protected Attributes
    protected int _ID;
    protected string _Title;
    protected string _ShortDesc;
    protected int _OrderID;
    protected bool _Enable;
    protected DateTime _InputTime;
    #endregion
    /// <summary>
    /// Static descriptors for the six columns plus All, whose last argument is "*".
    /// </summary>
    public class _ // Fields
    {
      public _() { }
      public static Field All = new Field("All", "tbOrderState", "*");

      public static Field ID = new Field("ID", "tbOrderState", "ID");

      public static Field Title = new Field("Title", "tbOrderState", "Title");

      public static Field ShortDesc = new Field("ShortDesc", "tbOrderState", "ShortDesc");

      public static Field OrderID = new Field("OrderID", "tbOrderState", "OrderID");

      public static Field Enable = new Field("Enable", "tbOrderState", "Enable");

      public static Field InputTime = new Field("InputTime", "tbOrderState", "InputTime");
    }
  }
}
