/*
 * Maps one row of the tbOrderDetail table onto an object derived from Entity. The nested _ class
 * holds one static Field for each column, and the property setters, GetIdentityField,
 * GetPrimaryKeyFields, GetFields and SetValues all refer to those same objects. Values come in
 * through SetValues from an IDataReader and go out through GetValues. Each setter reports its
 * column to AddModified before storing the value. GetFields and GetValues list the same thirteen
 * columns in the same order, so index i in one array pairs with index i in the other.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
  [Serializable]
  public class tbOrderDetail : Entity
  {
    /// <summary>
    /// Gives every column a starting value except ID, PackageIDs and PackagePrices, which stay at
    /// 0, null and null. Num starts at 1, and InputTime takes the local clock at the moment the
    /// object is constructed.
    /// </summary>
    public tbOrderDetail()
    {
      _OrderID = "";
      _ProductID = 0;
      _ProductName = "";
      _ProductPrice = 0;
      _UserPrice = 0;
      _Num = 1;
      _PriceSum = 0;
      _ShortDesc = "";
      _Enable = false;
      _InputTime = DateTime.Now;
    }
    #region Public Properties
    public int ID
    {
      get { return _ID; }
      // Each setter passes the column's Field to AddModified before assigning, so the column is
      // reported even when the new value equals the old one.
      set { AddModified(_.ID); _ID = value; }
    }

    public string OrderID
    {
      get { return _OrderID; }
      set { AddModified(_.OrderID); _OrderID = value; }
    }

    public int ProductID
    {
      get { return _ProductID; }
      set { AddModified(_.ProductID); _ProductID = value; }
    }

    public string ProductName
    {
      get { return _ProductName; }
      set { AddModified(_.ProductName); _ProductName = value; }
    }

    public decimal ProductPrice
    {
      get { return _ProductPrice; }
      set { AddModified(_.ProductPrice); _ProductPrice = value; }
    }

    public decimal UserPrice
    {
      get { return _UserPrice; }
      set { AddModified(_.UserPrice); _UserPrice = value; }
    }

    public int Num
    {
      get { return _Num; }
      set { AddModified(_.Num); _Num = value; }
    }

    /// <summary>
    /// PriceSum is stored exactly as given: nothing here derives it from ProductPrice, UserPrice or
    /// Num, so changing Num leaves PriceSum as it was.
    /// </summary>
    public decimal PriceSum
    {
      get { return _PriceSum; }
      set { AddModified(_.PriceSum); _PriceSum = value; }
    }

    public string ShortDesc
    {
      get { return _ShortDesc; }
      set { AddModified(_.ShortDesc); _ShortDesc = value; }
    }

    /// <summary>
    /// PackageIDs and PackagePrices are plain strings that this class never splits or checks. Both
    /// stay null until they are set or read from a non-NULL column.
    /// </summary>
    public string PackageIDs
    {
      get { return _PackageIDs; }
      set { AddModified(_.PackageIDs); _PackageIDs = value; }
    }

    public string PackagePrices
    {
      get { return _PackagePrices; }
      set { AddModified(_.PackagePrices); _PackagePrices = value; }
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
      // The returned string puts {0} and {1} placeholders on either side of the table name instead
      // of giving the bare name.
      return "{0}tbOrderDetail{1}";
    }

    public override Field GetIdentityField()
    {
      return _.ID;
    }

    /// <summary>
    /// ID is both the identity field and the only primary-key column.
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
        _.OrderID,
        _.ProductID,
        _.ProductName,
        _.ProductPrice,
        _.UserPrice,
        _.Num,
        _.PriceSum,
        _.ShortDesc,
        _.PackageIDs,
        _.PackagePrices,
        _.Enable,
        _.InputTime
      };
    }

    /// <summary>
    /// Keeps the same column order as GetFields. A new column has to go at the same position in
    /// both arrays and also needs a matching line in SetValues and in _.
    /// </summary>
    public override object[] GetValues()
    {
      return new object[]{
        _ID,
        _OrderID,
        _ProductID,
        _ProductName,
        _ProductPrice,
        _UserPrice,
        _Num,
        _PriceSum,
        _ShortDesc,
        _PackageIDs,
        _PackagePrices,
        _Enable,
        _InputTime
      };
    }

    /// <summary>
    /// Reads a column only when it is not DB NULL, so a NULL leaves the field at its earlier value.
    /// On a new instance, for example, a NULL ProductName stays "" and a NULL Num stays 1.
    /// </summary>
    public override void SetValues(IDataReader reader)
    {
      if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
      if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetString(reader);
      if (!_.ProductID.IsDBNull(reader)) _ProductID = _.ProductID.GetInt32(reader);
      if (!_.ProductName.IsDBNull(reader)) _ProductName = _.ProductName.GetString(reader);
      if (!_.ProductPrice.IsDBNull(reader)) _ProductPrice = _.ProductPrice.GetDecimal(reader);
      if (!_.UserPrice.IsDBNull(reader)) _UserPrice = _.UserPrice.GetDecimal(reader);
      if (!_.Num.IsDBNull(reader)) _Num = _.Num.GetInt32(reader);
      if (!_.PriceSum.IsDBNull(reader)) _PriceSum = _.PriceSum.GetDecimal(reader);
      if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
      if (!_.PackageIDs.IsDBNull(reader)) _PackageIDs = _.PackageIDs.GetString(reader);
      if (!_.PackagePrices.IsDBNull(reader)) _PackagePrices = _.PackagePrices.GetString(reader);
      if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
      if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The type check accepts subclasses, but the result comes from this == obj, which compares
    /// references. Two separate instances with identical ID and values therefore compare unequal.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (!typeof(tbOrderDetail).IsAssignableFrom(obj.GetType()))
        return false;
      if (this == obj)
        return true;

      return false;
    }
    #endregion
    #region Protected Attributes
    protected int _ID;
    protected string _OrderID;
    protected int _ProductID;
    protected string _ProductName;
    protected decimal _ProductPrice;
    protected decimal _UserPrice;
    protected int _Num;
    protected decimal _PriceSum;
    protected string _ShortDesc;
    protected string _PackageIDs;
    protected string _PackagePrices;
    protected bool _Enable;
    protected DateTime _InputTime;
    #endregion
    /// <summary>
    /// Each descriptor is built from the member name, the table name without placeholders and,
    /// except for All, which uses "*", the same name again.
    /// </summary>
    public class _ // Fields
    {
      public _() { }
      public static Field All = new Field("All", "tbOrderDetail", "*");

      public static Field ID = new Field("ID", "tbOrderDetail", "ID");

      public static Field OrderID = new Field("OrderID", "tbOrderDetail", "OrderID");

      public static Field ProductID = new Field("ProductID", "tbOrderDetail", "ProductID");

      public static Field ProductName = new Field("ProductName", "tbOrderDetail", "ProductName");

      public static Field ProductPrice = new Field("ProductPrice", "tbOrderDetail", "ProductPrice");

      public static Field UserPrice = new Field("UserPrice", "tbOrderDetail", "UserPrice");

      public static Field Num = new Field("Num", "tbOrderDetail", "Num");

      public static Field PriceSum = new Field("PriceSum", "tbOrderDetail", "PriceSum");

      public static Field ShortDesc = new Field("ShortDesc", "tbOrderDetail", "ShortDesc");

      public static Field PackageIDs = new Field("PackageIDs", "tbOrderDetail", "PackageIDs");

      public static Field PackagePrices = new Field("PackagePrices", "tbOrderDetail", "PackagePrices");

      public static Field Enable = new Field("Enable", "tbOrderDetail", "Enable");

      public static Field InputTime = new Field("InputTime", "tbOrderDetail", "InputTime");
    }
  }
}
