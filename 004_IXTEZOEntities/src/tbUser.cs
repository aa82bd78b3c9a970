/*
 * Maps one row of a database table to an object, with each column exposed as a property backed by
 * a protected field. The nested class _ holds one shared Field descriptor per column, and every
 * property setter passes its descriptor to the inherited AddModified before storing the value. The
 * constructor fills every backing field with a default without calling AddModified. GetFields and
 * GetValues return parallel arrays in the same column order, and SetValues fills the backing
 * fields from an IDataReader row, skipping database NULLs. Equality is reference identity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities {
  /// <summary>
  /// The attribute lets the runtime's serializers include this type, and they work on the protected
  /// backing fields, not the properties.
  /// </summary>
  [Serializable]
  public class tbUser : Entity {
    #region " _ Fields"
    /// <summary>
    /// Static descriptors shared by every instance, each built as (name, table "tbUser", column).
    /// Here the first and third arguments always match. The same objects serve as the keys passed
    /// to AddModified, the entries listed by GetFields and the readers used in SetValues.
    /// </summary>
    public class _ {
      /// <summary>
      /// All uses "*" as its column and is left out of GetFields, so it never pairs with a value in
      /// GetValues.
      /// </summary>
      public static Field All    = new Field("All"    , "tbUser", "*");
      /// <summary>
      /// ID is the only field returned by GetIdentityField and GetPrimaryKeyFields below.
      /// </summary>
      public static Field ID     = new Field("ID"     , "tbUser", "ID");
      public static Field UserName = new Field("UserName", "tbUser", "UserName");
      public static Field CUserName = new Field("CUserName", "tbUser", "CUserName");
      public static Field ChnName = new Field("ChnName", "tbUser", "ChnName");
      public static Field UserPassword = new Field("UserPassword", "tbUser", "UserPassword");
      public static Field Question = new Field("Question", "tbUser", "Question");
      public static Field Answer = new Field("Answer", "tbUser", "Answer");
      public static Field UserSex = new Field("UserSex", "tbUser", "UserSex");
      public static Field UserBirthday = new Field("UserBirthday", "tbUser", "UserBirthday");
      public static Field CompName = new Field("CompName", "tbUser", "CompName");
      public static Field IndustryID = new Field("IndustryID", "tbUser", "IndustryID");
      public static Field JobID = new Field("JobID", "tbUser", "JobID");
      public static Field EduID = new Field("EduID", "tbUser", "EduID");
      public static Field UserEmail = new Field("UserEmail", "tbUser", "UserEmail");
      public static Field IMQQ = new Field("IMQQ", "tbUser", "IMQQ");
      public static Field IMMsn = new Field("IMMsn", "tbUser", "IMMsn");
      public static Field Phone = new Field("Phone", "tbUser", "Phone");
      public static Field MPhone = new Field("MPhone", "tbUser", "MPhone");
      public static Field Fax = new Field("Fax", "tbUser", "Fax");
      public static Field ZipCode = new Field("ZipCode", "tbUser", "ZipCode");
      public static Field Province = new Field("Province", "tbUser", "Province");
      public static Field City = new Field("City", "tbUser", "City");
      public static Field Address = new Field("Address", "tbUser", "Address");
      public static Field UserGroupID = new Field("UserGroupID", "tbUser", "UserGroupID");
      public static Field UserGroup = new Field("UserGroup", "tbUser", "UserGroup");
      public static Field HomeName = new Field("HomeName", "tbUser", "HomeName");
      public static Field UserFace = new Field("UserFace", "tbUser", "UserFace");
      public static Field shortDesc = new Field("shortDesc", "tbUser", "shortDesc");
      public static Field UserLogins = new Field("UserLogins", "tbUser", "UserLogins");
      public static Field LastLogin = new Field("LastLogin", "tbUser", "LastLogin");
      public static Field LastIP = new Field("LastIP", "tbUser", "LastIP");
      public static Field UserMsg = new Field("UserMsg", "tbUser", "UserMsg");
      public static Field UserPower = new Field("UserPower", "tbUser", "UserPower");
      public static Field UserWealth = new Field("UserWealth", "tbUser", "UserWealth");
      public static Field UserEP = new Field("UserEP", "tbUser", "UserEP");
      public static Field UserCP = new Field("UserCP", "tbUser", "UserCP");
      public static Field DomainName = new Field("DomainName", "tbUser", "DomainName");
      public static Field EUN = new Field("EUN", "tbUser", "EUN");
      public static Field EKN = new Field("EKN", "tbUser", "EKN");
      public static Field ESN = new Field("ESN", "tbUser", "ESN");
      public static Field Hobby = new Field("Hobby", "tbUser", "Hobby");
      public static Field Lock = new Field("Lock", "tbUser", "Lock");
      public static Field Active = new Field("Active", "tbUser", "Active");
      public static Field ActiveDate = new Field("ActiveDate", "tbUser", "ActiveDate");
      /// <summary>
      /// The column string must match the table's column exactly, so its spelling here cannot
      /// change without changing the mapping.
      /// </summary>
      public static Field CustomeFields = new Field("CustomeFields", "tbUser", "CustomeFields");
      public static Field Enable = new Field("Enable", "tbUser", "Enable");
      public static Field OrderID = new Field("OrderID", "tbUser", "OrderID");
      public static Field InputTime = new Field("InputTime", "tbUser", "InputTime");
      public static Field CumulativePoint = new Field("CumulativePoint", "tbUser", "CumulativePoint");
      /// <summary>
      /// Adding a column takes six matching edits: a descriptor here, a backing field, a property,
      /// an entry at the same position in both GetFields and GetValues, and a line in SetValues.
      /// </summary>
      public static Field PointLoginIncreasingTime = new Field("PointLoginIncreasingTime", "tbUser", "PointLoginIncreasingTime");
    }
    #endregion

    #region " Properties and Member Variables"

    #region " User_ID"
    /// <summary>
    /// Backing fields are protected, so a subclass can assign them directly. Such a write skips
    /// AddModified and is not recorded as a change.
    /// </summary>
    protected int _ID;
    public int ID {
      get { return _ID; }
      // AddModified runs before the assignment and without comparing old and new values. Setting
      // ID to the value it already holds still records _.ID as modified.
      set { AddModified(_.ID); _ID = value; }
    }
    #endregion

    #region " 会员用户名"
    /// <summary>
    /// The constructor starts every string field at "" rather than null, and SetValues only
    /// replaces it with non-NULL column data.
    /// </summary>
    protected string _UserName;
    public string UserName {
      get { return _UserName; }
      set { AddModified(_.UserName); _UserName = value; }
    }
    #endregion

    #region " 会员用户名大写"
    /// <summary>
    /// CUserName is a separate column with its own setter. Nothing here derives it from UserName,
    /// so callers must set both.
    /// </summary>
    protected string _CUserName;
    public string CUserName {
      get { return _CUserName; }
      set { AddModified(_.CUserName); _CUserName = value; }
    }
    #endregion

    #region " 中文昵称"
    protected string _ChnName;
    public string ChnName {
      get { return _ChnName; }
      set { AddModified(_.ChnName); _ChnName = value; }
    }
    #endregion

    #region " 密码"
    /// <summary>
    /// Stored and returned exactly as assigned. No transformation happens in this class.
    /// </summary>
    protected string _UserPassword;
    public string UserPassword {
      get { return _UserPassword; }
      set { AddModified(_.UserPassword); _UserPassword = value; }
    }
    #endregion

    #region " 密码提示问题"
    protected string _Question;
    public string Question {
      get { return _Question; }
      set { AddModified(_.Question); _Question = value; }
    }
    #endregion

    #region " 回答"
    protected string _Answer;
    public string Answer {
      get { return _Answer; }
      set { AddModified(_.Answer); _Answer = value; }
    }
    #endregion

    #region " 性别"
    /// <summary>
    /// Defaults to 1 in the constructor, and that value survives a load whose UserSex column is
    /// NULL.
    /// </summary>
    protected int _UserSex;
    public int UserSex {
      get { return _UserSex; }
      set { AddModified(_.UserSex); _UserSex = value; }
    }
    #endregion

    #region " 生日"
    /// <summary>
    /// Held as a string, not a DateTime, so its format depends on whoever writes it.
    /// </summary>
    protected string _UserBirthday;
    public string UserBirthday {
      get { return _UserBirthday; }
      set { AddModified(_.UserBirthday); _UserBirthday = value; }
    }
    #endregion

    #region " 公司"
    protected string _CompName;
    public string CompName {
      get { return _CompName; }
      set { AddModified(_.CompName); _CompName = value; }
    }
    #endregion

    #region " 行业"
    /// <summary>
    /// IndustryID, JobID and EduID all default to 1, so an unset entity points at 1 for each, not
    /// 0.
    /// </summary>
    protected int _IndustryID;
    public int IndustryID {
      get { return _IndustryID; }
      set { AddModified(_.IndustryID); _IndustryID = value; }
    }
    #endregion

    #region " 职业"
    protected int _JobID;
    public int JobID {
      get { return _JobID; }
      set { AddModified(_.JobID); _JobID = value; }
    }
    #endregion

    #region " 学历"
    protected int _EduID;
    public int EduID {
      get { return _EduID; }
      set { AddModified(_.EduID); _EduID = value; }
    }
    #endregion

    #region " User_email"
    protected string _UserEmail;
    public string UserEmail {
      get { return _UserEmail; }
      set { AddModified(_.UserEmail); _UserEmail = value; }
    }
    #endregion

    #region " QQid"
    protected string _IMQQ;
    public string IMQQ {
      get { return _IMQQ; }
      set { AddModified(_.IMQQ); _IMQQ = value; }
    }
    #endregion

    #region " MsnID"
    protected string _IMMsn;
    public string IMMsn {
      get { return _IMMsn; }
      set { AddModified(_.IMMsn); _IMMsn = value; }
    }
    #endregion

    #region " 电话"
    protected string _Phone;
    public string Phone {
      get { return _Phone; }
      set { AddModified(_.Phone); _Phone = value; }
    }
    #endregion

    #region " 手机"
    protected string _MPhone;
    public string MPhone {
      get { return _MPhone; }
      set { AddModified(_.MPhone); _MPhone = value; }
    }
    #endregion

    #region " 传真"
    protected string _Fax;
    public string Fax {
      get { return _Fax; }
      set { AddModified(_.Fax); _Fax = value; }
    }
    #endregion

    #region " 邮编"
    protected string _ZipCode;
    public string ZipCode {
      get { return _ZipCode; }
      set { AddModified(_.ZipCode); _ZipCode = value; }
    }
    #endregion

    #region " 省份"
    protected string _Province;
    public string Province {
      get { return _Province; }
      set { AddModified(_.Province); _Province = value; }
    }
    #endregion

    #region " 城市"
    protected string _City;
    public string City {
      get { return _City; }
      set { AddModified(_.City); _City = value; }
    }
    #endregion

    #region " 地址"
    protected string _Address;
    public string Address {
      get { return _Address; }
      set { AddModified(_.Address); _Address = value; }
    }
    #endregion

    #region " 会员等级ID"
    /// <summary>
    /// UserGroupID and the UserGroup text are independent columns with separate setters. Changing
    /// one does not update the other.
    /// </summary>
    protected int _UserGroupID;
    public int UserGroupID {
      get { return _UserGroupID; }
      set { AddModified(_.UserGroupID); _UserGroupID = value; }
    }
    #endregion

    #region " 会员等级"
    protected string _UserGroup;
    public string UserGroup {
      get { return _UserGroup; }
      set { AddModified(_.UserGroup); _UserGroup = value; }
    }
    #endregion

    #region " 家庭名字"
    protected string _HomeName;
    public string HomeName {
      get { return _HomeName; }
      set { AddModified(_.HomeName); _HomeName = value; }
    }
    #endregion

    #region " 会员头象"
    protected string _UserFace;
    public string UserFace {
      get { return _UserFace; }
      set { AddModified(_.UserFace); _UserFace = value; }
    }
    #endregion

    #region " 自我描述"
    protected string _shortDesc;
    public string shortDesc {
      get { return _shortDesc; }
      set { AddModified(_.shortDesc); _shortDesc = value; }
    }
    #endregion

    #region " 登陆次数"
    /// <summary>
    /// Defaults to 1, not 0, in the constructor.
    /// </summary>
    protected int _UserLogins;
    public int UserLogins {
      get { return _UserLogins; }
      set { AddModified(_.UserLogins); _UserLogins = value; }
    }
    #endregion

    #region " 最后登陆时间"
    /// <summary>
    /// A non-nullable DateTime, so a NULL column on load leaves the constructor's DateTime.Now in
    /// place instead of an empty value.
    /// </summary>
    protected DateTime _LastLogin;
    public DateTime LastLogin {
      get { return _LastLogin; }
      set { AddModified(_.LastLogin); _LastLogin = value; }
    }
    #endregion

    #region " 最后登陆IP"
    protected string _LastIP;
    public string LastIP {
      get { return _LastIP; }
      set { AddModified(_.LastIP); _LastIP = value; }
    }
    #endregion

    #region " 留言"
    protected string _UserMsg;
    public string UserMsg {
      get { return _UserMsg; }
      set { AddModified(_.UserMsg); _UserMsg = value; }
    }
    #endregion

    #region " 会员权限"
    /// <summary>
    /// UserPower, UserWealth, UserEP and UserCP all start at 0 in the constructor.
    /// </summary>
    protected int _UserPower;
    public int UserPower {
      get { return _UserPower; }
      set { AddModified(_.UserPower); _UserPower = value; }
    }
    #endregion

    #region " 财富"
    protected int _UserWealth;
    public int UserWealth {
      get { return _UserWealth; }
      set { AddModified(_.UserWealth); _UserWealth = value; }
    }
    #endregion

    #region " 气质"
    protected int _UserEP;
    public int UserEP {
      get { return _UserEP; }
      set { AddModified(_.UserEP); _UserEP = value; }
    }
    #endregion

    #region " 多余的字段"
    protected int _UserCP;
    public int UserCP {
      get { return _UserCP; }
      set { AddModified(_.UserCP); _UserCP = value; }
    }
    #endregion

    #region " 域名"
    protected string _DomainName;
    public string DomainName {
      get { return _DomainName; }
      set { AddModified(_.DomainName); _DomainName = value; }
    }
    #endregion

    #region " 用户名"
    /// <summary>
    /// EUN, EKN and ESN are plain strings defaulting to "", read with GetString and written back as
    /// they stand.
    /// </summary>
    protected string _EUN;
    public string EUN {
      get { return _EUN; }
      set { AddModified(_.EUN); _EUN = value; }
    }
    #endregion

    #region " 用户KEY"
    protected string _EKN;
    public string EKN {
      get { return _EKN; }
      set { AddModified(_.EKN); _EKN = value; }
    }
    #endregion

    #region " 用户SECRETKEY"
    protected string _ESN;
    public string ESN {
      get { return _ESN; }
      set { AddModified(_.ESN); _ESN = value; }
    }
    #endregion

    #region " 兴趣"
    protected string _Hobby;
    public string Hobby {
      get { return _Hobby; }
      set { AddModified(_.Hobby); _Hobby = value; }
    }
    #endregion

    #region " 是否允许登陆"
    /// <summary>
    /// A bool read with GetBoolean in SetValues, so the column must yield a value convertible to
    /// Boolean. It defaults to false.
    /// </summary>
    protected bool _Lock;
    public bool Lock {
      get { return _Lock; }
      set { AddModified(_.Lock); _Lock = value; }
    }
    #endregion

    #region " 激活"
    protected bool _Active;
    public bool Active {
      get { return _Active; }
      set { AddModified(_.Active); _Active = value; }
    }
    #endregion

    #region " 激活时间"
    /// <summary>
    /// Unlike the other DateTime fields, this one defaults to a fixed 1 January 1900 at midnight
    /// rather than the current time.
    /// </summary>
    protected DateTime _ActiveDate;
    public DateTime ActiveDate {
      get { return _ActiveDate; }
      set { AddModified(_.ActiveDate); _ActiveDate = value; }
    }
    #endregion

    #region " 注册自定义字段"
    protected string _CustomeFields;
    public string CustomeFields {
      get { return _CustomeFields; }
      set { AddModified(_.CustomeFields); _CustomeFields = value; }
    }
    #endregion

    #region " 是否通过管理员审核"
    /// <summary>
    /// Defaults to false, as do Lock and Active.
    /// </summary>
    protected bool _Enable;
    public bool Enable {
      get { return _Enable; }
      set { AddModified(_.Enable); _Enable = value; }
    }
    #endregion

    #region " 排序字段"
    /// <summary>
    /// Defaults to 1 for every new instance, so unset rows share the same OrderID value.
    /// </summary>
    protected int _OrderID;
    public int OrderID {
      get { return _OrderID; }
      set { AddModified(_.OrderID); _OrderID = value; }
    }
    #endregion

    #region " 会员注册时间"
    /// <summary>
    /// Set from DateTime.Now at construction. That is local time, taken when the object is created,
    /// not when it is saved.
    /// </summary>
    protected DateTime _InputTime;
    public DateTime InputTime {
      get { return _InputTime; }
      set { AddModified(_.InputTime); _InputTime = value; }
    }
    #endregion

    #region " 会员登记累计积分"
    protected int _CumulativePoint;
    public int CumulativePoint {
      get { return _CumulativePoint; }
      set { AddModified(_.CumulativePoint); _CumulativePoint = value; }
    }
    #endregion

    #region " 会员登陆积分增加时间"
    protected DateTime _PointLoginIncreasingTime;
    public DateTime PointLoginIncreasingTime {
      get { return _PointLoginIncreasingTime; }
      set { AddModified(_.PointLoginIncreasingTime); _PointLoginIncreasingTime = value; }
    }
    #endregion

    #endregion

    #region " Constructors"
    /// <summary>
    /// Defaults go straight into the backing fields, not through the properties, so a freshly built
    /// entity has nothing recorded through AddModified. _ID is not assigned and stays 0. The three
    /// DateTime.Now calls are separate reads of the clock and can differ by a few ticks.
    /// </summary>
    public tbUser(){
      _UserName = "";
      _CUserName = "";
      _ChnName = "";
      _UserPassword = "";
      _Question = "";
      _Answer = "";
      _UserSex = 1;
      _UserBirthday = "";
      _CompName = "";
      _IndustryID = 1;
      _JobID = 1;
      _EduID = 1;
      _UserEmail = "";
      _IMQQ = "";
      _IMMsn = "";
      _Phone = "";
      _MPhone = "";
      _Fax = "";
      _ZipCode = "";
      _Province = "";
      _City = "";
      _Address = "";
      _UserGroupID = 1;
      _UserGroup = "";
      _HomeName = "";
      _UserFace = "";
      _shortDesc = "";
      _UserLogins = 1;
      // DateTime.Now is local time. LastLogin, InputTime and PointLoginIncreasingTime all start at
      // the moment of construction.
      _LastLogin = DateTime.Now;
      _LastIP = "";
      _UserMsg = "";
      _UserPower = 0;
      _UserWealth = 0;
      _UserEP = 0;
      _UserCP = 0;
      _DomainName = "";
      _EUN = "";
      _EKN = "";
      _ESN = "";
      _Hobby = "";
      _Lock = false;
      _Active = false;
      // The constructor gives ActiveDate a fixed date instead of the current time.
      _ActiveDate = new DateTime(1900, 1, 1, 0, 0, 0);
      _CustomeFields = "";
      _Enable = false;
      _OrderID = 1;
      _InputTime = DateTime.Now;
      _CumulativePoint = 0;
      _PointLoginIncreasingTime = DateTime.Now;
    }

    #endregion

    #region " Overrides"
    /// <summary>
    /// Returns a format template, not a plain name. For example, string.Format("{0}tbUser{1}", "[",
    /// "]") gives "[tbUser]", and formatting with two empty strings gives the bare tbUser.
    /// </summary>
    public override string GetTableName(){
      return "{0}tbUser{1}";
    }

    /// <summary>
    /// The identity field is the same shared descriptor instance used in GetFields and as the key
    /// for the ID setter's AddModified call.
    /// </summary>
    public override Field GetIdentityField(){
      return _.ID;
    }

    /// <summary>
    /// A new one-element array is built on each call, so a caller that changes the array does not
    /// affect later calls.
    /// </summary>
    public override Field[] GetPrimaryKeyFields(){
      return new Field[]{_.ID};
    }

    /// <summary>
    /// A fresh array of 50 descriptors per call, in an order that must match GetValues index for
    /// index. For example, entry 0 is _.ID and entry 29 is _.LastLogin. Reordering only one of the
    /// two arrays would pair values with the wrong columns.
    /// </summary>
    public override Field[] GetFields() {
      return new Field[]{
        _.ID,
        _.UserName,
        _.CUserName,
        _.ChnName,
        _.UserPassword,
        _.Question,
        _.Answer,
        _.UserSex,
        _.UserBirthday,
        _.CompName,
        _.IndustryID,
        _.JobID,
        _.EduID,
        _.UserEmail,
        _.IMQQ,
        _.IMMsn,
        _.Phone,
        _.MPhone,
        _.Fax,
        _.ZipCode,
        _.Province,
        _.City,
        _.Address,
        _.UserGroupID,
        _.UserGroup,
        _.HomeName,
        _.UserFace,
        _.shortDesc,
        _.UserLogins,
        _.LastLogin,
        _.LastIP,
        _.UserMsg,
        _.UserPower,
        _.UserWealth,
        _.UserEP,
        _.UserCP,
        _.DomainName,
        _.EUN,
        _.EKN,
        _.ESN,
        _.Hobby,
        _.Lock,
        _.Active,
        _.ActiveDate,
        _.CustomeFields,
        _.Enable,
        _.OrderID,
        _.InputTime,
        _.CumulativePoint,
        _.PointLoginIncreasingTime};
    }

    /// <summary>
    /// Reads the backing fields, not the properties, and boxes value types. Index i belongs to
    /// GetFields()[i]: index 0 is _ID and index 29 is _LastLogin. None of the strings is null
    /// unless a subclass or caller has assigned null through a property.
    /// </summary>
    public override object[] GetValues() {
      return new object[]{
        _ID,
        _UserName,
        _CUserName,
        _ChnName,
        _UserPassword,
        _Question,
        _Answer,
        _UserSex,
        _UserBirthday,
        _CompName,
        _IndustryID,
        _JobID,
        _EduID,
        _UserEmail,
        _IMQQ,
        _IMMsn,
        _Phone,
        _MPhone,
        _Fax,
        _ZipCode,
        _Province,
        _City,
        _Address,
        _UserGroupID,
        _UserGroup,
        _HomeName,
        _UserFace,
        _shortDesc,
        _UserLogins,
        _LastLogin,
        _LastIP,
        _UserMsg,
        _UserPower,
        _UserWealth,
        _UserEP,
        _UserCP,
        _DomainName,
        _EUN,
        _EKN,
        _ESN,
        _Hobby,
        _Lock,
        _Active,
        _ActiveDate,
        _CustomeFields,
        _Enable,
        _OrderID,
        _InputTime,
        _CumulativePoint,
        _PointLoginIncreasingTime};
    }

    /// <summary>
    /// Each column is checked with IsDBNull before its typed getter runs, so a NULL keeps the
    /// field's current value. On a fresh instance that is the constructor default: a NULL UserSex
    /// leaves 1, and a NULL ActiveDate leaves 1 January 1900. Values go into the backing fields
    /// directly, so loading a row records nothing through AddModified. Each getter's type (Int32,
    /// String, DateTime, Boolean) must agree with the column.
    /// </summary>
    public override void SetValues(IDataReader reader){
      // _ID is only assigned from the row here or through the ID setter. A row with NULL ID leaves
      // a fresh instance at 0.
      if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
      if(!_.UserName.IsDBNull(reader)) _UserName = _.UserName.GetString(reader);
      if(!_.CUserName.IsDBNull(reader)) _CUserName = _.CUserName.GetString(reader);
      if(!_.ChnName.IsDBNull(reader)) _ChnName = _.ChnName.GetString(reader);
      if(!_.UserPassword.IsDBNull(reader)) _UserPassword = _.UserPassword.GetString(reader);
      if(!_.Question.IsDBNull(reader)) _Question = _.Question.GetString(reader);
      if(!_.Answer.IsDBNull(reader)) _Answer = _.Answer.GetString(reader);
      if(!_.UserSex.IsDBNull(reader)) _UserSex = _.UserSex.GetInt32(reader);
      if(!_.UserBirthday.IsDBNull(reader)) _UserBirthday = _.UserBirthday.GetString(reader);
      if(!_.CompName.IsDBNull(reader)) _CompName = _.CompName.GetString(reader);
      if(!_.IndustryID.IsDBNull(reader)) _IndustryID = _.IndustryID.GetInt32(reader);
      if(!_.JobID.IsDBNull(reader)) _JobID = _.JobID.GetInt32(reader);
      if(!_.EduID.IsDBNull(reader)) _EduID = _.EduID.GetInt32(reader);
      if(!_.UserEmail.IsDBNull(reader)) _UserEmail = _.UserEmail.GetString(reader);
      if(!_.IMQQ.IsDBNull(reader)) _IMQQ = _.IMQQ.GetString(reader);
      if(!_.IMMsn.IsDBNull(reader)) _IMMsn = _.IMMsn.GetString(reader);
      if(!_.Phone.IsDBNull(reader)) _Phone = _.Phone.GetString(reader);
      if(!_.MPhone.IsDBNull(reader)) _MPhone = _.MPhone.GetString(reader);
      if(!_.Fax.IsDBNull(reader)) _Fax = _.Fax.GetString(reader);
      if(!_.ZipCode.IsDBNull(reader)) _ZipCode = _.ZipCode.GetString(reader);
      if(!_.Province.IsDBNull(reader)) _Province = _.Province.GetString(reader);
      if(!_.City.IsDBNull(reader)) _City = _.City.GetString(reader);
      if(!_.Address.IsDBNull(reader)) _Address = _.Address.GetString(reader);
      if(!_.UserGroupID.IsDBNull(reader)) _UserGroupID = _.UserGroupID.GetInt32(reader);
      if(!_.UserGroup.IsDBNull(reader)) _UserGroup = _.UserGroup.GetString(reader);
      if(!_.HomeName.IsDBNull(reader)) _HomeName = _.HomeName.GetString(reader);
      if(!_.UserFace.IsDBNull(reader)) _UserFace = _.UserFace.GetString(reader);
      if(!_.shortDesc.IsDBNull(reader)) _shortDesc = _.shortDesc.GetString(reader);
      if(!_.UserLogins.IsDBNull(reader)) _UserLogins = _.UserLogins.GetInt32(reader);
      // LastLogin is read with GetDateTime. It keeps the constructor's DateTime.Now when the
      // column is NULL.
      if(!_.LastLogin.IsDBNull(reader)) _LastLogin = _.LastLogin.GetDateTime(reader);
      if(!_.LastIP.IsDBNull(reader)) _LastIP = _.LastIP.GetString(reader);
      if(!_.UserMsg.IsDBNull(reader)) _UserMsg = _.UserMsg.GetString(reader);
      if(!_.UserPower.IsDBNull(reader)) _UserPower = _.UserPower.GetInt32(reader);
      if(!_.UserWealth.IsDBNull(reader)) _UserWealth = _.UserWealth.GetInt32(reader);
      if(!_.UserEP.IsDBNull(reader)) _UserEP = _.UserEP.GetInt32(reader);
      if(!_.UserCP.IsDBNull(reader)) _UserCP = _.UserCP.GetInt32(reader);
      if(!_.DomainName.IsDBNull(reader)) _DomainName = _.DomainName.GetString(reader);
      if(!_.EUN.IsDBNull(reader)) _EUN = _.EUN.GetString(reader);
      if(!_.EKN.IsDBNull(reader)) _EKN = _.EKN.GetString(reader);
      if(!_.ESN.IsDBNull(reader)) _ESN = _.ESN.GetString(reader);
      if(!_.Hobby.IsDBNull(reader)) _Hobby = _.Hobby.GetString(reader);
      // Lock, Active and Enable are the three columns read with GetBoolean.
      if(!_.Lock.IsDBNull(reader)) _Lock = _.Lock.GetBoolean(reader);
      if(!_.Active.IsDBNull(reader)) _Active = _.Active.GetBoolean(reader);
      if(!_.ActiveDate.IsDBNull(reader)) _ActiveDate = _.ActiveDate.GetDateTime(reader);
      if(!_.CustomeFields.IsDBNull(reader)) _CustomeFields = _.CustomeFields.GetString(reader);
      if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
      if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
      if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
      if(!_.CumulativePoint.IsDBNull(reader)) _CumulativePoint = _.CumulativePoint.GetInt32(reader);
      // The last column. Its position must stay in step with the final entries of GetFields and
      // GetValues when columns are added.
      if(!_.PointLoginIncreasingTime.IsDBNull(reader)) _PointLoginIncreasingTime = _.PointLoginIncreasingTime.GetDateTime(reader);
    }
  #endregion
    /// <summary>
    /// Defers to the base hash. Because Equals below holds only for the very same instance, any
    /// hash that stays stable for one instance keeps the Equals/GetHashCode contract.
    /// </summary>
    public override int GetHashCode() {
      return base.GetHashCode ();
    }
    /// <summary>
    /// Returns false for null and for objects that are not tbUser or a subclass of it, then
    /// compares references. Two separate tbUser objects loaded from the same row, with the same ID
    /// 5, are therefore not equal. The type check passes subclasses through, but only the same
    /// object returns true.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (!typeof(tbUser).IsAssignableFrom(obj.GetType())) return false;
      return ((object)this == obj);
    }
  }
}
