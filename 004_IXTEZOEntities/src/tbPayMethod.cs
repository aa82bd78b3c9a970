/*
 * Maps one row of the tbPayMethod table onto an Entity-derived object with twelve columns. The
 * Field objects in _ are shared by the setters, GetFields, GetPrimaryKeyFields and SetValues. Data
 * arrives from an IDataReader through SetValues and leaves through GetValues in the same column
 * order that GetFields gives. Each property setter records its column through AddModified before
 * storing the value. Equality is decided by reference rather than by column values.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
  [Serializable]
  public class tbPayMethod : Entity
  {
    /// <summary>
    /// Sets every string column to "", OrderID to 0, Enable to false and InputTime to the
    /// construction time. Only ID keeps its default of 0, so no string property of a new instance
    /// returns null.
    /// </summary>
    public tbPayMethod()
    {
      _Title = "";
      _PhotoName = "";
      _PhotoPath = "";
      _ShortDesc = "";
      _Flag = "";
      _Account = "";
      _PayKey = "";
      _PayID = "";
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

    public string PhotoName
    {
      get { return _PhotoName; }
      set { AddModified(_.PhotoName); _PhotoName = value; }
    }

    public string PhotoPath
    {
      get { return _PhotoPath; }
      set { AddModified(_.PhotoPath); _PhotoPath = value; }
    }

    public string ShortDesc
    {
      get { return _ShortDesc; }
      set { AddModified(_.ShortDesc); _ShortDesc = value; }
    }

    public string Flag
    {
      get { return _Flag; }
      set { AddModified(_.Flag); _Flag = value; }
    }

    public string Account
    {
      get { return _Account; }
      set { AddModified(_.Account); _Account = value; }
    }

    /// <summary>
    /// PayKey, Account and PayID are stored and returned unchanged, with no formatting or checking
    /// in this class.
    /// </summary>
    public string PayKey
    {
      get { return _PayKey; }
      set { AddModified(_.PayKey); _PayKey = value; }
    }

    public string PayID
    {
      get { return _PayID; }
      set { AddModified(_.PayID); _PayID = value; }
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
      // The returned string has {0} and {1} placeholders around the table name.
      return "{0}tbPayMethod{1}";
    }

    public override Field GetIdentityField()
    {
      return _.ID;
    }

    /// <summary>
    /// ID is the only primary-key column and also serves as the identity field.
    /// </summary>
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
        _.PhotoName,
        _.PhotoPath,
        _.ShortDesc,
        _.Flag,
        _.Account,
        _.PayKey,
        _.PayID,
        _.OrderID,
        _.Enable,
        _.InputTime
      };
    }

    /// <summary>
    /// Lists the twelve columns in GetFields order. A column added to one array has to be added at
    /// the same index in the other.
    /// </summary>
    public override object[] GetValues()
    {
      return new object[]{
        _ID,
        _Title,
        _PhotoName,
        _PhotoPath,
        _ShortDesc,
        _Flag,
        _Account,
        _PayKey,
        _PayID,
        _OrderID,
        _Enable,
        _InputTime
      };
    }

    /// <summary>
    /// Each column is assigned only when it is not DB NULL. For example, a NULL PhotoPath leaves
    /// the "" set by the constructor, while a NULL OrderID leaves 0.
    /// </summary>
    public override void SetValues(IDataReader reader)
    {
      if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
      if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
      if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
      if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
      if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
      if (!_.Flag.IsDBNull(reader)) _Flag = _.Flag.GetString(reader);
      if (!_.Account.IsDBNull(reader)) _Account = _.Account.GetString(reader);
      if (!_.PayKey.IsDBNull(reader)) _PayKey = _.PayKey.GetString(reader);
      if (!_.PayID.IsDBNull(reader)) _PayID = _.PayID.GetString(reader);
      if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
      if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
      if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Because this == obj compares references, two instances loaded from the same row are not
    /// equal.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (!typeof(tbPayMethod).IsAssignableFrom(obj.GetType()))
        return false;
      if (this == obj)
        return true;

      return false;
    }
    #endregion
    #region Protected Attributes
    protected int _ID;
    protected string _Title;
    protected string _PhotoName;
    protected string _PhotoPath;
    protected string _ShortDesc;
    protected string _Flag;
    protected string _Account;
    protected string _PayKey;
    protected string _PayID;
    protected int _OrderID;
    protected bool _Enable;
    protected DateTime _InputTime;
    #endregion
    /// <summary>
    /// One static Field per column plus All, which uses "*". Each Field receives the member name
    /// and the table name.
    /// </summary>
    public class _ // Fields
    {
      public _() { }
      public static Field All = new Field("All", "tbPayMethod", "*");

      public static Field ID = new Field("ID", "tbPayMethod", "ID");

      public static Field Title = new Field("Title", "tbPayMethod", "Title");

      public static Field PhotoName = new Field("PhotoName", "tbPayMethod", "PhotoName");

      public static Field PhotoPath = new Field("PhotoPath", "tbPayMethod", "PhotoPath");

      public static Field ShortDesc = new Field("ShortDesc", "tbPayMethod", "ShortDesc");

      public static Field Flag = new Field("Flag", "tbPayMethod", "Flag");

      public static Field Account = new Field("Account", "tbPayMethod", "Account");

      public static Field PayKey = new Field("PayKey", "tbPayMethod", "PayKey");

      public static Field PayID = new Field("PayID", "tbPayMethod", "PayID");

      public static Field OrderID = new Field("OrderID", "tbPayMethod", "OrderID");

      public static Field Enable = new Field("Enable", "tbPayMethod", "Enable");

      public static Field InputTime = new Field("InputTime", "tbPayMethod", "InputTime");
    }
  }
}
