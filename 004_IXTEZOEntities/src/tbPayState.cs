/*
 * Maps one row of the tbPayState table onto an Entity-derived object. Unlike the other order and
 * pay classes, OrderID, Enable and InputTime are nullable here, so an unset or NULL column stays
 * null instead of taking a default. Values come in through SetValues and go out through GetValues
 * in the same order as GetFields.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
  [Serializable]
  public class tbPayState : Entity
  {
    /// <summary>
    /// Everything except ID starts as null, so GetValues on a new instance returns null for five of
    /// its six entries; a null Nullable value boxes to a null reference.
    /// </summary>
    public tbPayState()
    {
      _Title = null;
      _ShortDesc = null;
      _OrderID = default(int?);
      _Enable = default(bool?);
      _InputTime = default(DateTime?);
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

    public int? OrderID
    {
      get { return _OrderID; }
      set { AddModified(_.OrderID); _OrderID = value; }
    }

    public bool? Enable
    {
      get { return _Enable; }
      set { AddModified(_.Enable); _Enable = value; }
    }

    public DateTime? InputTime
    {
      get { return _InputTime; }
      set { AddModified(_.InputTime); _InputTime = value; }
    }

    #endregion
    #region Entity Methods
    public override string GetTableName()
    {
      // The returned string has {0} and {1} placeholders on either side of the name.
      return "{0}tbPayState{1}";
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
    /// NULL columns are skipped, so a field that was null stays null. GetInt32, GetBoolean and
    /// GetDateTime results convert implicitly into the nullable fields.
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
    /// Returns true only for the very same instance, since the final test compares references.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (!typeof(tbPayState).IsAssignableFrom(obj.GetType()))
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
    protected int? _OrderID;
    protected bool? _Enable;
    protected DateTime? _InputTime;
    #endregion
    /// <summary>
    /// Static descriptors for the six columns plus All, whose last argument is "*".
    /// </summary>
    public class _ // Fields
    {
      public _() { }
      public static Field All = new Field("All", "tbPayState", "*");

      public static Field ID = new Field("ID", "tbPayState", "ID");

      public static Field Title = new Field("Title", "tbPayState", "Title");

      public static Field ShortDesc = new Field("ShortDesc", "tbPayState", "ShortDesc");

      public static Field OrderID = new Field("OrderID", "tbPayState", "OrderID");

      public static Field Enable = new Field("Enable", "tbPayState", "Enable");

      public static Field InputTime = new Field("InputTime", "tbPayState", "InputTime");
    }
  }
}
